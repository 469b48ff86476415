using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Class for obtaining asset data used by a ticket.
    /// </summary>
    public class TicketAssetInfo
    {
        /// <summary>
        /// Gets or sets the id of the asset.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets object id for the asset.
        /// </summary>
        public Guid ObjectId { get; set; }

        /// <summary>
        /// Gets or sets name of the asset.
        /// </summary>
        public string Name { get; set; }
    }
}
