/*
 * Names an excluding service, an excluded service, an optional target and booking ids, and reduces
 * the two service ids and the target to one int key.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class MutualServicesInfo
    {
        #region Public Properties
        [DataMember]
        public Guid ExcludedServiceID { get; set; }

        [DataMember]
        public string ExcludedServiceName { get; set; }

        [DataMember]
        public Guid ExcludingServiceID { get; set; }

        [DataMember]
        public string ExcludingServiceName { get; set; }

        [DataMember]
        public Guid TargetID { get; set; }

        [DataMember]
        public string TargetDisplayName { get; set; }

        [DataMember]
        public Guid[] BookingIDs { get; set; }

        #endregion

        #region MethodsAndOperators

        #region Public Operators and Methods
        /// <summary>
        /// Mixes the excluding id before the excluded id, so swapping the two usually changes the
        /// key. An empty TargetID is skipped. Names and BookingIDs never enter the key.
        /// </summary>
        public int GetHashKey()
        {
            int result = MutualServicesInfo.CombineHashCodes(this.ExcludingServiceID.GetHashCode(), this.ExcludedServiceID.GetHashCode());
            return this.TargetID == System.Guid.Empty ? result : MutualServicesInfo.CombineHashCodes(result, this.TargetID.GetHashCode());
        }
        #endregion

        #region Methods
        /// <summary>
        /// Computes h1 * 33 XOR h2; for example, h1 = 1 and h2 = 2 give 33 ^ 2 = 35.
        /// </summary>
        private static int CombineHashCodes(int h1, int h2)
        {
            return (((h1 << 5) + h1) ^ h2);
        }
        #endregion

        #endregion
    }
}
