using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// this class describes a single search result row in a SPS Activity search
    /// </summary>
    [Serializable]
    public class TicketSearchResultRow : SearchResultRow
    {
        /// <summary>
        /// Enum value for the state right when searching for the results
        /// </summary>
        public int State;

        /// <summary>
        /// Display string of the state right when searching for the results
        /// </summary>
        public string StateDisplayString;

        /// <summary>
        /// color of state as in Ticket System
        /// </summary>
        public string StateColor;

        /// <summary>
        ///Estate reason as in StateReason attribute
        /// </summary>
        public int Reason;

        /// <summary>
        /// ticket reason (format "reason - substatereason")
        /// </summary>
        public string ReasonDisplayString;

        /// <summary>
        /// ID of the Ticket (Incidentnumber, Changenumber etc.)
        /// </summary>
        public string TicketId;

        /// <summary>
        /// short description of the Ticket (Incident, Change, Problem etc.)
        /// </summary>
        public string Description;

        /// <summary>
        /// short solution of the Ticket (Incident, Change, Problem etc.)
        /// </summary>
        public string Solution;

        /// <summary>
        /// OpenedOn as a DateTime object
        /// </summary>
        public DateTime OpenedOn;

        /// <summary>
        /// Display string of user who created the ticket
        /// </summary>
        public string OpenedBy;

        /// <summary>
        /// flag wether ticket is archived
        /// </summary>
        public bool Archived;

        /// <summary>
        /// The user responsible currently
        /// </summary>
        public string Responsible;

        /// <summary>
        /// Role of the user responsible currently
        /// </summary>
        public string ResponsibleRole;

        /// <summary>
        /// Category of the ticket
        /// </summary>
        public string Category;
    }
}
