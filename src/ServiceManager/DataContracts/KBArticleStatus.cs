namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Provides the kb article states.
    /// </summary>
    public enum KBArticleStatus
    {
        /// <summary>
        /// The statuses run from 140 to 145.
        /// </summary>
        Imported = 140,
        Rough = 141,
        Draft = 142,
        InReview = 143,
        Final = 144,
        Expired = 145		
    }
}
