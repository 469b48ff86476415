using System;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Class for identifying the service and asset affected by an incident
    /// </summary>

    public class AffectedByIncident
    {
        /// <summary>
        /// Service ID
        /// </summary>
        public Guid ServiceId { get; set; }

        /// <summary>
        /// Asset ID
        /// </summary>
        public Guid AssetId { get; set; }
    }

}
