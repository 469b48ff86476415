/*
 * Describes a chosen service by its id, flags for combined service, identical instances and
 * multiple bookings, and a target type. The flags start false, and TargetType is free text, unlike
 * the ServiceTargetType enum in RequestTargetInfo.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class SelectedServiceInfo
    {
        #region Public Properties
        [DataMember]
        public Guid ServiceId { get; set; }

        [DataMember]
        public bool IsCombinedService { get; set; }

        [DataMember]
        public bool AllowIdenticalInstances { get; set; }

        [DataMember]
        public bool CreateMultipleBookings { get; set; }

        [DataMember]
        public String TargetType { get; set; }

        #endregion
    }
}
