using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    /// <summary>
    /// Contains information about AddToCart operation and its result
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class AddToCartResult
    {
        /// <summary>
        /// String message, containing a description of operation result
        /// </summary>
        [DataMember]
        public string Message { get; set; } = string.Empty;
        /// <summary>
        /// Error code, indicating result and reasons for it, if an operation failed
        /// </summary>
        [DataMember]
        public AddToCartErrorCode ErrorCode { get; set; }
        /// <summary>
        /// IDs of successfully added services
        /// </summary>
        [DataMember]
        public System.Guid[] ServicesId { get; set; } = System.Array.Empty<System.Guid>();
        /// <summary>
        /// Readable name of service, that caused error
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }
        /// <summary>
        /// Names of services, which aren't valid for current assignment
        /// </summary>
        [DataMember]
        public string[] NotValidServiceNames { get; set; }
        /// <summary>
        /// Info about missing required services
        /// </summary>
        [DataMember]
        public RequiredServiceInfo[] MissingRequiredServices { get; set; }
    }
}
