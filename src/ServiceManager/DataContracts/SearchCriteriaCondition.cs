namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Portal - search criteria condition enum
    /// </summary>
    public enum SearchCriteriaCondition
    {
        /// <summary>
        /// No explicit values, so And is 0 and inserting a member renumbers the ones after it.
        /// </summary>
        And,
        Or,
        Exact,
        Near,
        FormsOf,
    }
}
