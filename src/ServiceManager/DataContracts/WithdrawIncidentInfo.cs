using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Service-Datenübertragungsobjekt, welches die Eingabedaten für den Incident-Rückzug mittels Service enthält
    /// </summary>
    [DataContract]
    public class WithdrawIncidentInfo
    {
        /// <summary>
        /// Nothing is initialised: IncidentId is Guid.Empty and Reasons is null until set, and
        /// deserialization does not run this constructor.
        /// </summary>
        public WithdrawIncidentInfo()
        {
        }
        #region Data Members

        private Guid _incidentId;
        private string _reasons;
        private bool _journalEntryVisibleInPortal;

        /// <summary>
        /// Guid des zurückzuziehenden Incidents (Pflichtangabe)
        /// </summary>
        [DataMember]
        public Guid IncidentId
        {
            get { return _incidentId; }
            set { _incidentId = value; }
        }
        /// <summary>
        /// Rückzugsbegründung (Bookmark: Bookmark_Reason)
        /// </summary>
        [DataMember]
        public string Reasons
        {
            get { return _reasons; }
            set { _reasons = value; }
        }
        /// <summary>
        /// Info erfasst im Journal des Incidents
        /// </summary>
        [DataMember]
        public bool JournalEntryVisibleInPortal
        {
            get { return _journalEntryVisibleInPortal; }
            set { _journalEntryVisibleInPortal = value; }
        }
        #endregion
    }
}
