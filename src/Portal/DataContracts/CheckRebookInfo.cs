/*
 * Holds the result of a rebook check together with two lookups keyed by booking ID: related
 * booking IDs and service names.
 */
using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    public class CheckRebookInfo
    {
        /// <summary>
        /// Both dictionaries start empty rather than null, so callers can add entries right away. A
        /// setter can still replace either one with null.
        /// </summary>
        private Dictionary<Guid, List<Guid>> _bookingsRelations = new Dictionary<Guid, List<Guid>>();
        private Dictionary<Guid, string> _bookingsServiceName = new Dictionary<Guid, string>();

        public CheckRebookResult Result { get; set; }
        public Dictionary<Guid, List<Guid>> BookingsRelations 
        {
            get { return _bookingsRelations; }
            set { _bookingsRelations = value; }
        }
        public Dictionary<Guid, string> BookingsServiceName
        {
            get { return _bookingsServiceName; }
            set { _bookingsServiceName = value; }
        }
    }
}
