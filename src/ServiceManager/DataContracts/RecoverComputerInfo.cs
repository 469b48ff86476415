using System;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// transfer object for recovering a computer from a backup image
    /// </summary>
    [Serializable]
    [DataContract]
    public class RecoverComputerInfo
    {
        /// <summary>
        /// Gets or sets the id of the asset.
        /// </summary>
        [DataMember]
        [SchemaRelation(Name="SPSComputerClassBase")]
        public Guid ComputerID { get; set; }

        /// <summary>
        /// Gets or sets the ID of the image to recover.
        /// </summary>
        [DataMember]
        public int ImageID { get; set; }

        /// <summary>
        /// Gets or sets the password for retrieving list of images.
        /// </summary>
        [DataMember]
        public string Password { get; set; }
        
        /// <summary>
        /// Gets or sets the ObjectId of the ticket that this action is started from.
        /// </summary>
        [DataMember]
        [SchemaRelation(Type=SchemaRelationType.ParentRelation)]
        public Guid TicketObjectId { get; set; }
    }
}
