using System;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    /// <summary>
    /// Contains the approval information
    /// </summary>
    public class ApprovalInfo
    {
        public ApprovalInfo()
        {
        }
        /// <summary>
        /// Role which is responsible for approval
        /// </summary>
        public string ResponsibleRole { get; set; }

        /// <summary>
        /// User who is responsible for approval
        /// </summary>
        public string ResponsibleUser { get; set; }

        /// <summary>
        /// Approval's current state
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Value of approval's current state
        /// </summary>
        public int StateValue { get; set; }

        /// <summary>
        /// Booking_Guid or order's Guid, which has to be approved
        /// </summary>
        public Guid ObjectId { get; set; }

        /// <summary>
        /// Custom form that can be shown at the system's portal
        /// </summary>
        public CustomFormInfo[] CustomForms { get; set; }

        /// <summary>
        /// Shows approval date for approved Bookings
        /// </summary>
        public DateTime? ApprovalDate { get; set; }

        /// <summary>
        /// Approval can be done by current user
        /// </summary>
        public bool CurrentUserApproval { get; set; }

        /// <summary>
        /// Approval is automatic
        /// </summary>
        public bool AutoApproval { get; set; }
    }
}
