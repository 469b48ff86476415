using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    /// <summary>
    /// Object, who contains target information for every choosen service, on ShavetCart page
    /// </summary>
    
    [Serializable]
    [DataContract]
    public class BookingTargetInfo
    {

        public BookingTargetInfo()
        {
        }

        /// <summary>
        /// Target Service display name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Target displayName
        /// </summary>
        [DataMember]
        public string TargetDisplayName { get; set; }

        /// <summary>
        /// Guid of Booking, generated, when adding new Booking of service
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }

        /// <summary>
        /// Guid of Service to be ordered
        /// </summary>
        [DataMember]
        public Guid ServiceID { get; set; }

        /// <summary>
        /// Guid of the target, concerning current booking
        /// </summary>
        [DataMember]
        public Guid TargetID { get; set; }
    }
}
