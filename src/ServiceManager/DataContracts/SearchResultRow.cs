using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// base class for search results
    /// </summary>
    [Serializable]
    public class SearchResultRow
    {
        /// <summary>
        /// ID (example usage: id of ticket for finding objectId of ticket to forward the rows object id to the Ticket documents express action to show the tickets document)
        /// </summary>
        public Guid ID;

        /// <summary>
        /// TypeID (example usage: TypeID of ticket for sorting the search result rows by Type)
        /// </summary>
        public Guid TypeID;

        /// <summary>
        /// Subject (example usage: Subject of the ticket to display)
        /// </summary>
        public string Subject;
    }
}
