using System;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// transfer object for reinstalling a computer
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReinstallComputerInfo
    {
        /// <summary>
        /// Gets or sets the id of the asset.
        /// </summary>
        [DataMember]
        [SchemaRelation(Name="SPSComputerClassBase")]
        public Guid ComputerId { get; set; }

        /// <summary>
        /// Gets or sets the ObjectId of the ticket that this action is started from.
        /// </summary>
        [DataMember]
        [SchemaRelation(Type=SchemaRelationType.ParentRelation)]
        public Guid TicketObjectId { get; set; }

    }
}
