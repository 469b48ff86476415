/*
 * Carries the inputs for closing a ticket: its ID, solution as text and HTML, closing reason,
 * availability and error values, mail and notification switches, further users to inform,
 * category, knowledge-base article and closure attachment file IDs. SetDefaults sets the error
 * type to 0, the reason to IncidentCloseReason.Other and the activity action to
 * ActivityAction.Close, all stored as ints. It runs from the constructor and again from the
 * OnDeserializing callback, because the data-contract serializer does not run constructors.
 * Members absent from an incoming message therefore keep these defaults.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{

    [Serializable]
    [DataContract]
    public class TicketCloseInfo
    {

        /// <summary>
        /// Not a data member, so a data-contract message never sets it and it stays false after
        /// that kind of deserialization.
        /// </summary>
        public bool SkipFailIfAlreadyClosed { get; set; }

        #region Constructors

        public TicketCloseInfo()
        {
            SetDefaults();
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            SetDefaults();
        }
        #endregion

        #region Methods

        private void SetDefaults()
        {
            _errorType = 0;
            // The enum values are cast to int because the fields and properties are int, so
            // callers compare ClosingReason and ActivityAction with the numeric enum values.
            _reason = (int)IncidentCloseReason.Other;
            _activityAction = (int)DataContracts.ActivityAction.Close;
        }

        #endregion

        #region .Data memebers
        #region Private Variables
        string _solutionText;
        string _solutionHTML;
        int _reason;
        int _servicesAvailability;
        int _assetsAvailability;
        /// <summary>
        /// Nullable, so null stays distinct from an explicit false; _notifyResponsible works the
        /// same way.
        /// </summary>
        bool? _sendMailToUsers;
        bool _disableProceedWorkflow;
        int _errorType;
        Guid _id;
        bool _sendMailToInitiator;
        bool? _notifyResponsible;
        int _activityAction;
        bool _sendMailToRelatedResponsibleUsers;
        Guid[] _informFurtherUsers;
        Guid _ticketCategory;
        Guid _kbArticle;
        #endregion

        #region Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        public string SolutionText
        {
            get { return _solutionText; }
            set { _solutionText = value; }
        }

        [DataMember]
        public string SolutionHTML
        {
            get { return _solutionHTML; }
            set { _solutionHTML = value; }
        }

        /// <summary>
        /// Stores _reason but is exposed as ClosingReason, so ClosingReason is the member name in
        /// the contract.
        /// </summary>
        [DataMember]
        public int ClosingReason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        [DataMember]
        public bool SendMailToInitiator
        {
            get { return _sendMailToInitiator; }
            set { _sendMailToInitiator = value; }
        }

        [DataMember]
        public int AssetsAvailability
        {
            get { return _assetsAvailability; }
            set { _assetsAvailability = value; }
        }

        [DataMember]
        public int ServicesAvailability
        {
            get { return _servicesAvailability; }
            set { _servicesAvailability = value; }
        }


        [DataMember]
        public int ErrorType
        {
            get { return _errorType; }
            set { _errorType = value; }
        }

        [DataMember]
        public bool DisableProceedWorkflow
        {
            get { return _disableProceedWorkflow; }
            set { _disableProceedWorkflow = value; }
        }

        [DataMember]
        public bool? SendMailToUsers
        {
            get { return _sendMailToUsers; }
            set { _sendMailToUsers = value; }
        }

        [DataMember]
        public bool SendMailToRelatedResponsibleUsers
        {
            get { return _sendMailToRelatedResponsibleUsers; }
            set { _sendMailToRelatedResponsibleUsers = value; }
        }

        [DataMember]
        public Guid[] InformFurtherUsers
        {
            get { return _informFurtherUsers; }
            set { _informFurtherUsers = value; }
        }

        [DataMember]
        public Guid TicketCategory
        {
            get { return _ticketCategory; }
            set { _ticketCategory = value; }
        }

        /// <summary>
        /// NotifyResponsible and ActivityAction have no DataMember. After data-contract
        /// deserialization, NotifyResponsible stays null and ActivityAction holds
        /// ActivityAction.Close from SetDefaults.
        /// </summary>
        public bool? NotifyResponsible
        {
            get { return _notifyResponsible; }
            set { _notifyResponsible = value; }
        }

        public int ActivityAction
        {
            get { return _activityAction; }
            set { _activityAction = value; }
        }

        [DataMember]
        public Guid KBArticle
        {
            get { return _kbArticle; }
            set { _kbArticle = value; }
        }

        [DataMember]
        public Guid[] ClosureAttachmentFileIDs { get; set; }
        #endregion
        #endregion
    }
}
