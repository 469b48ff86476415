namespace talnerex.SPS.Contracts.ComplianceRules.DataContracts
{
    /// <summary>
    /// Represents the script type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2217:DoNotMarkEnumsWithFlags")]
    public enum ScriptTypes
    {
        /// <summary>
        /// Represents the powershell
        /// </summary>
        PowerShell = 1,
        /// <summary>
        /// Represents the executable
        /// </summary>
        Executable = 2
    }
}
