using System;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// information holder for an change
    /// </summary>
    [Serializable]
    [DataContract]
    public class ChangeInfo : TaskInfo
    {
        /// <summary>
        /// Gets or sets the id of the type of the change (this property holds a picklist reference)
        /// </summary>
        [DataMember]
        [AssociatedSchemaAttribute("SVMActivityClassChange", "ChangeType")]
        [SchemaRelation(Name = "SVMChangesPickupChangeType", Type = SchemaRelationType.Picklist)]
        public int TypeOfChange { get; set; }

        /// <summary>
        /// Gets or sets the id of the change classification  (this property holds a picklist reference)
        /// </summary>
        [DataMember]
        [AssociatedSchemaAttribute("SVMActivityClassChange", "ChangeClassification")]
        [SchemaRelation(Name = "SVMChangesPickupChangeClassification", Type = SchemaRelationType.Picklist)]
        public int Classification { get; set; }

        /// <summary>
        /// Gets or sets the id of the way how the ticket was entered (this property holds a relation)
        /// </summary>
        [DataMember]
        [AssociatedSchemaAttribute("SVMActivityClassChange", "EntryBy")]
        [SchemaRelation(Name = "SPSActivityIncidentPickupEntry", Type = SchemaRelationType.Picklist)]
        public IncidentEntry? EntryBy { get; set; }

        /// <summary>
        /// Gets or sets  a value which determines if the change workflow should be started immediately
        /// </summary>
        [DataMember]
        public bool StartWorkflowImmediately { get; set; }
    }
}
