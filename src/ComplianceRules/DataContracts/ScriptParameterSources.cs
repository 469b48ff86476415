namespace talnerex.SPS.Contracts.ComplianceRules.DataContracts
{
    /// <summary>
    /// Specifies the source of the script parameter.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2217:DoNotMarkEnumsWithFlags")]
    public enum ScriptParameterSources
    {
        /// <summary>
        /// The ASQL from the event
        /// </summary>
        ASQL = 1,
        /// <summary>
        /// Fixed value.
        /// </summary>
        Fixed = 2
    }
}
