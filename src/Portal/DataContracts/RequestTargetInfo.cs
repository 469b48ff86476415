/*
 * Gathers the service, current user, order recipient, top parent service and target type for a
 * target request, plus a flag about audience settings, as a data contract.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class RequestTargetInfo
    {
        private Guid _serviceId;

        private Guid _currentUser;

        private Guid _currentOrderRecipient;

        private Guid topParentServiceId;

        [DataMember]
        public Guid ServiceId { get { return _serviceId; } set { _serviceId = value; } }

        [DataMember]
        public Guid OrderRecipient { get { return _currentOrderRecipient; } set { _currentOrderRecipient = value; } }

        [DataMember]
        public Guid CurrentUser { get { return _currentUser; } set { _currentUser = value; } }

        /// <summary>
        /// The backing field is declared below. Its explicit false equals the bool default, and
        /// data-contract deserialization does not run that initializer.
        /// </summary>
        [DataMember]
        public bool IngoreAudienceSettings { get { return _ingoreAudienceSettings; } set { _ingoreAudienceSettings = value; } }

        bool _ingoreAudienceSettings = false;

        [DataMember]
        public Guid TopParentServiceId { get { return topParentServiceId; } set { topParentServiceId = value; } }

        [DataMember]
        public ServiceTargetType TargetType { get; set; }
    }
}
