using System;
using talnerex.SPS.Contracts.Connectors.Empirum;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Class for obtaining data about the img recovery dialog status.
    /// </summary>
    [Serializable]
    public class RecoverComputerImageInfo
    {
        /// <summary>
        /// Gets a value indicating whether a password is needed for retrieving image list.
        /// </summary>
        public bool IsPasswordRequired { get; set; }

        /// <summary>
        /// Gets the list of all backup images available for selected computer.
        /// </summary>
        public BackupImageInfo[] AvailableImages { get; set; }
    }
}
