using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// this class encapsulates a search result set for tickets
    /// </summary>
    [Serializable]
    public class TicketSearchResultset : SearchResultset<TicketSearchResultRow>
    {
    }
}
