/*
 * Returns dependency results for services as three arrays of MutualServicesInfo, grouped by
 * installed services, shopping cart and mutual dependencies.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    [DataContract]
    public class DependentServiceResponse
    {
        [DataMember]
        public MutualServicesInfo[] DependedByInstalled { get; set; }

        [DataMember]
        public MutualServicesInfo[] DependentByShoppingCart { get; set; }

        [DataMember]
        public MutualServicesInfo[] DependentMutually { get; set; }
    }
}
