/*
 * Extends ServiceInfoDetail with the placement of a service inside a combined service: group ID,
 * name and number, position in the group, parent service, and display flags for alternative sets,
 * dropdowns, hidden, preselected and quantity changes.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [DataContract]
    public class CombinedServiceElementInfo : ServiceInfoDetail
    {
        [DataMember]
        public Guid ServiceGroupId { get; set; }

        [DataMember]
        public int PositionInGroup { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public int Group { get; set; }

        [DataMember]
        public bool IsAlternativeSet { get; set; }

        [DataMember]
        public bool UseDropdownToSelectOptions { get; set; }

        /// <summary>
        /// Has no DataMember, so data-contract serialization does not carry it and a receiver reads
        /// false.
        /// </summary>
        public bool CollapsedByDefault { get; set; }

        [DataMember]
        public bool Hidden { get; set; }

        /// <summary>
        /// Indicates wether Item is Salected or not
        /// </summary>
        [DataMember]
        public bool IsPreselected { get; set; }

        /// <summary>
        /// Parent Service ID
        /// </summary>
        [DataMember]
        public Guid ParentServiceId { get; set; }

        [DataMember]
        public bool AllowChangeQuantity { get; set; }
    }
}
