/*
 * Carries the data of an order request as a data contract: form, catalog, cost center, recipient
 * and requestor ids, a reason, delivery data, a decider flag and optional ticket handling
 * settings. Each property only reads or writes its storage, so nothing is validated or derived
 * here. OrderDetailsInfo extends it with status and cost data.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class OrderInfo
    {
        /// <summary>
        /// Backing fields start at their defaults: Guid.Empty for ids, null for strings, and false
        /// and zero for the flag and the country. HandlingTicket stays null unless it is set.
        /// </summary>
        private Guid _shoppingCartObjectID;

        private Guid _orderFormID;

        private Guid _costCenterID;

        private Guid _recipientID;

        private Guid _requestorID;

        private string _reason;

        /// <summary>
        /// Stored apart from the delivery ids and the address fields; this type does not clear or
        /// check either set when the flag changes.
        /// </summary>
        private bool _isDeliveryToAddress;

        private Guid _deliveryUserID;

        private Guid _deliveryLocationID;

        private string _deliveryStreet;

        private string _deliveryZIP;

        private string _deliveryCity;

        /// <summary>
        /// The country is an int and no mapping to a name happens here; OrderDetailsInfo carries a
        /// separate DeliveryCountryName string.
        /// </summary>
        private int _deliveryCountry;

        [DataMember]
        public Guid OrderFormID
        {
            get { return _orderFormID; }
            set { _orderFormID = value; }
        }

        [DataMember]
        public Guid CostCenterID
        {
            get { return _costCenterID; }
            set { _costCenterID = value; }
        }

        [DataMember]
        public Guid RecipientID
        {
            get { return _recipientID; }
            set { _recipientID = value; }
        }

        [DataMember]
        public Guid RequestorID
        {
            get { return _requestorID; }
            set { _requestorID = value; }
        }

        [DataMember]
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        [DataMember]
        public bool IsDeliveryToAddress
        {
            get { return _isDeliveryToAddress; }
            set { _isDeliveryToAddress = value; }
        }

        /// <summary>
        /// The delivery user and location ids are separate from each other and from the street, ZIP
        /// and city texts, and all of them may be set at once.
        /// </summary>
        [DataMember]
        public Guid DeliveryUserID
        {
            get { return _deliveryUserID; }
            set { _deliveryUserID = value; }
        }

        [DataMember]
        public Guid DeliveryLocationID
        {
            get { return _deliveryLocationID; }
            set { _deliveryLocationID = value; }
        }

        [DataMember]
        public string DeliveryStreet
        {
            get { return _deliveryStreet; }
            set { _deliveryStreet = value; }
        }

        [DataMember]
        public string DeliveryZIP
        {
            get { return _deliveryZIP; }
            set { _deliveryZIP = value; }
        }

        [DataMember]
        public string DeliveryCity
        {
            get { return _deliveryCity; }
            set { _deliveryCity = value; }
        }

        [DataMember]
        public int DeliveryCountry
        {
            get { return _deliveryCountry; }
            set { _deliveryCountry = value; }
        }

        [DataMember]
        public Guid ShoppingCartObjectId
        {
            get { return _shoppingCartObjectID; }
            set { _shoppingCartObjectID = value; }
        }

        /// <summary>
        /// An auto property with no backing field among those above; defaults to Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid CatalogId { get; set; }

        /// <summary>
        /// Indicates, if the requester and the costcenterdecider are the same user
        /// </summary>
        [DataMember]
        public bool RequestorIsCostCenterDecider { get; set; }

        /// <summary>
        /// Stores the data about an after creation of an order the tickethandling if this should be automatical or not
        /// </summary>
        [DataMember]
        public HandlingTicketInfo HandlingTicket { get; set; }
    }
}
