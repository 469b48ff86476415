using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// class for closing Changes
    /// </summary>
    [Serializable]
    public class ChangeCloseInfo : TicketCloseInfo
    {
        private bool _sendMailToIncidentsUsers;
        private bool _sendMailToProblemsUsers;
        /// <summary>
        /// Nullable, so null means no choice made, which is distinct from an explicit false.
        /// </summary>
        private bool? _closeRelatedIncidents;
        private bool? _closeRelatedProblems;
        /// <summary>
        /// The closing reasons, error types and availability values are plain ints that default to
        /// 0 unless set.
        /// </summary>
        private int _incidentsClosingReason;
        private int _problemsClosingReason;
        private int _incidentsErrorType;
        private int _problemsErrorType;
        private bool _retireAnnouncement;
        private int _incidentsAssetsAvailability;
        private int _incidentsServicesAvailability;
        private int _problemsAssetsAvailability;
        private int _problemsServicesAvailability;
        private int _approvalsClosingReason;
        private int _tasksClosingReason;
        private bool _informApprovalsDecisionMakers;
        private bool _informTasksResponsibles;

        /// <summary>
        /// default constructor
        /// </summary>
        public ChangeCloseInfo()
        {
            // completed by default
            ClosingReason = (int)ChangeCloseReason.Completed;
        }

        /// <summary>
        /// Assets Availability for problems to close
        /// </summary>
        public int ProblemsAssetsAvailability
        {
            get { return _problemsAssetsAvailability; }
            set { _problemsAssetsAvailability = value; }
        }

        /// <summary>
        /// Services Availability for problems to close
        /// </summary>
        public int ProblemsServicesAvailability
        {
            get { return _problemsServicesAvailability; }
            set { _problemsServicesAvailability = value; }
        }

        /// <summary>
        /// Assets Availability for incidents to close
        /// </summary>
        public int IncidentsAssetsAvailability
        {
            get { return _incidentsAssetsAvailability; }
            set { _incidentsAssetsAvailability = value; }
        }

        /// <summary>
        /// Services Availability for incidents to close
        /// </summary>
        public int IncidentsServicesAvailability
        {
            get { return _incidentsServicesAvailability; }
            set { _incidentsServicesAvailability = value; }
        }

        /// <summary>
        /// True for closing related incidents
        /// </summary>
        public bool? CloseRelatedIncidents
        {
            get { return _closeRelatedIncidents; }
            set { _closeRelatedIncidents = value; }
        }

        /// <summary>
        /// True for closing related problems
        /// </summary>
        public bool? CloseRelatedProblems
        {
            get { return _closeRelatedProblems; }
            set { _closeRelatedProblems = value; }
        }

        /// <summary>
        /// Gets or sets the id of the closing reasons for incidents to close
        /// </summary>
        public int IncidentsClosingReason
        {
            get { return _incidentsClosingReason; }
            set { _incidentsClosingReason = value; }
        }

        /// <summary>
        /// Gets or sets the id of the closing reasons for problems to close
        /// </summary>
        public int ProblemsClosingReason
        {
            get { return _problemsClosingReason; }
            set { _problemsClosingReason = value; }
        }

        /// <summary>
        /// the error type for incidents to close
        /// </summary>
        public int IncidentsErrorType
        {
            get { return _incidentsErrorType; }
            set { _incidentsErrorType = value; }
        }

        /// <summary>
        /// the error type for problems to close
        /// </summary>
        public int ProblemsErrorType
        {
            get { return _problemsErrorType; }
            set { _problemsErrorType = value; }
        }

        /// <summary>
        /// the category for incidents to close
        /// </summary>
        public Guid IncidentsCategory { get; set; }

        /// <summary>
        /// the category for problems to close
        /// </summary>
        public Guid ProblemsCategory { get; set; }

        /// <summary>
        /// if true mails will be sent to the incidents users
        /// </summary>
        public bool SendMailToIncidentsUsers
        {
            get { return _sendMailToIncidentsUsers; }
            set { _sendMailToIncidentsUsers = value; }
        }

        /// <summary>
        /// if true mails will be sent to the problems users
        /// </summary>
        public bool SendMailToProblemsUsers
        {
            get { return _sendMailToProblemsUsers; }
            set { _sendMailToProblemsUsers = value; }
        }

        /// <summary>
        /// if true the announcements will be retired
        /// </summary>
        public bool RetireAnnouncement
        {
            get { return _retireAnnouncement; }
            set { _retireAnnouncement = value; }
        }

        /// <summary>
        /// the ID of the closing reason for approvals to close
        /// </summary>
        public int ApprovalsClosingReason
        {
            get { return _approvalsClosingReason; }
            set { _approvalsClosingReason = value; }
        }

        /// <summary>
        /// the ID of the closing reason for tasks to close
        /// </summary>
        public int TasksClosingReason
        {
            get { return _tasksClosingReason; }
            set { _tasksClosingReason = value; }
        }

        /// <summary>
        /// if true the approval decision makers will be informed
        /// </summary>
        public bool InformApprovalsDecisionMakers
        {
            get { return _informApprovalsDecisionMakers; }
            set { _informApprovalsDecisionMakers = value; }
        }

        /// <summary>
        /// if true the tasks responsible persons will be informed
        /// </summary>
        public bool InformTasksResponsibles
        {
            get { return _informTasksResponsibles; }
            set { _informTasksResponsibles = value; }
        }
    }
}
