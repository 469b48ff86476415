/*
 * Carries the data for creating an approval task: the workflow, order and creator IDs, the roles
 * and users who receive it, the service bookings it covers, and the step, bookmark and queue key
 * it belongs to. Most values sit in private backing fields behind plain get/set pairs, and the
 * rest are auto-properties; no member validates or derives anything. Two defaults differ from the
 * type's zero value: the approval step starts at -1 and the order flag starts at true. The three
 * arrays and the two decision-maker dictionaries stay null until a caller assigns them, so code
 * that reads them must check for null.
 */
using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    public class ApprovalTaskInfo
    {
        private Guid _workflowID;
        private Guid _orderID;
        private Guid _creatorID;
        private Guid[] _recipientRoles;
        private Guid[] _recipientUsers;
        private Guid[] _serviceBookings;
        /// <summary>
        /// Starts at -1 rather than 0, so a task whose step was never set can be told apart from a
        /// task at step 0.
        /// </summary>
        private int _approvalStep = -1;
        /// <summary>
        /// Starts as true, so a newly constructed task reports CreateForOrder as true until a
        /// caller sets it to false.
        /// </summary>
        private bool _createForOrder = true;
        private string _bookingFilterForRole;
        private string _bookingFilterForUser;
        private string _workflowQueueKey;

        public ApprovalTaskInfo()
        {
            
        }
        public Guid ObjectId { get; set; }

        public Guid WorkflowID
        {
            get { return _workflowID; }
            set { _workflowID = value; }
        }

        public Guid OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }

        public Guid CreatorID
        {
            get { return _creatorID; }
            set { _creatorID = value; }
        }

        public Guid[] RecipientRoles
        {
            get { return _recipientRoles; }
            set { _recipientRoles = value; }
        }

        public Guid[] RecipientUsers
        {
            get { return _recipientUsers; }
            set { _recipientUsers = value; }
        }

        /// <summary>
        /// Null until assigned, and an empty array is a separate state from null for any code that
        /// iterates it.
        /// </summary>
        public Guid[] ServiceBookings
        {
            get { return _serviceBookings; }
            set { _serviceBookings = value; }
        }

        public int ApprovalStep
        {
            get { return _approvalStep; }
            set { _approvalStep = value; }
        }

        public Guid WorkflowStep { get; set; }

        public bool CreateForOrder
        {
            get { return _createForOrder; }
            set { _createForOrder = value; }
        }

        /// <summary>
        /// x.GetAllBookmarkReferencedEntities("Role", "Bookmark_Bookings", x.ApprovalObject, ReferencedEntityLoadMode.AutoCreate);
        /// </summary>
        public string BookingFilterForRole
        {
            get { return _bookingFilterForRole; }
            set { _bookingFilterForRole = value; }
        }

        /// <summary>
        /// x.GetAllBookmarkReferencedEntities("Bookmark_Bookings", x.ApprovalObject, ReferencedEntityLoadMode.AutoCreate);
        /// </summary>
        public string BookingFilterForUser
        {
            get { return _bookingFilterForUser; }
            set { _bookingFilterForUser = value; }
        }

        
        public string WorkflowQueueKey
        {
            get { return _workflowQueueKey; }
            set { _workflowQueueKey = value; }
        }

        public Guid BookmarkId { get; set; }

        /// <summary>
        /// Key: DecisionMakerGuid, Value: List of BookingsGuids, for which decision was made
        /// </summary>
        public Dictionary<Guid, List<Guid>> DecisionMakersWithRelatedBookings { get; set; }


        /// <summary>
        /// Key: DecisionMakerRoleGuid, Value: List of BookingsGuids, for which decision was made
        /// </summary>
        public Dictionary<Guid, List<Guid>> DecisionMakerRolesWithRelatedBookings { get; set; }

        public Guid CustomFormPageId { get; set; }

        public Guid CustomFormUXBaseId { get; set; }
    }
}
