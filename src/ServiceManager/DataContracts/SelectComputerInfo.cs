using System;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// transfer object for selecting the computers an action is executed on
    /// </summary>
    [Serializable]
    [DataContract]
    public class SelectComputerInfo
    {
        /// <summary>
        /// Gets or sets the id of the asset.
        /// </summary>
        [DataMember]
        [SchemaRelation(Name="SPSComputerClassBase")]
        public Guid ComputerId { get; set; }

        /// <summary>
        /// Gets or sets the value that selects computers that the script should be executed on.
        /// </summary>
        [DataMember]
        public string ComputerWhereExpression { get; set; }

        /// <summary>
        /// Gets or sets the value that selects all computers of the scope of the action before applying ComputerWhereExpression.
        /// </summary>
        [DataMember]
        public string ComputerAllWhereExpression { get; set; }

        /// <summary>
        /// Gets or sets a value indicating an action wasn't supported.
        /// </summary>
        [DataMember]
        public bool ActionNotSupported { get; set; }
    }
}
