using System;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// information holder for a ticket activity
    /// </summary>
    [Serializable]
    [DataContract]
    public class TicketActivityInfo : TaskInfo
    {
        /// <summary>
        /// Retrieve a computer value which selects the computer that the lanchpad scripts should be executed on.
        /// </summary>
        /// <returns>Guid object containing the computer object id.</returns>
        [Obsolete("Inconsistent property naming. Use Asset property instead", true)]
        public Guid Computer
        {
            // Kept only as an alias of Asset; Obsolete with error true makes any compiled use
            // fail, so reads and writes here always go through Asset.
            get => Asset;
            set => Asset = value;
        }

        /// <summary>
        /// Gets or sets the id of the asset (this property holds a relation)
        /// </summary>
        [DataMember]
        [SchemaRelation(Name = "SPSAssetClassBase")]
        public Guid Asset { get; set; }

        /// <summary>
        /// Gets or sets the id of the affected asset (this property holds a relation)
        /// </summary>
        [DataMember]
        [SchemaRelation(Name = "SPSAssetClassBase")]
        public Guid AffectedAsset { get; set; }

        /// <summary>
        /// Gets or sets the id of the affected service (this property holds a relation)
        /// </summary>
        [DataMember]
        [SchemaRelation(Name = "SPSArticleClassBase")]
        public Guid AffectedService { get; set; }

        /// <summary>
        /// Gets or sets a value whether the user can reached at the dataset in this field
        /// </summary>
        [DataMember]
        [AssociatedSchemaAttribute("SPSActivityClassIncident", "UserReachableAt")]
        public string UserReachableAt { get; set; }

        /// <summary>
        /// Gets or sets the id of the way how the ticket was entered
        /// </summary>
        [DataMember]
        [AssociatedSchemaAttribute("SPSActivityClassIncident", "EntryBy")]
        [SchemaRelation(Name = "SPSActivityIncidentPickupEntry", Type = SchemaRelationType.Picklist)]
        public IncidentEntry? EntryBy { get; set; }
    }
}
