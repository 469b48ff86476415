using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// generic wrapper class for communicating search results from WS to WF
    /// </summary>
    /// <typeparam name="TResultRow">The type of an entry in the search result set</typeparam>
    [Serializable]
    public class SearchResultset<TResultRow>
    {
        /// <summary>
        /// the search duration for the search
        /// </summary>
        public int Duration;

        /// <summary>
        /// the total list of the search results
        /// </summary>
        public List<TResultRow> Rows = new List<TResultRow>();
    }
}
