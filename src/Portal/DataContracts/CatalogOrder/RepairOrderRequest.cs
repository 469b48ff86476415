using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.CatalogOrder
{
    /// <summary>
    /// request to repair a service (reinstall)
    /// </summary>
    [DataContract]
    public class RepairOrderRequest
    {
        /// <summary>
        /// Order and BookingIds have no defaults, so both are null unless the caller sets them.
        /// </summary>
        private OrderInfo _info;
        private Guid[] _bookingIds;

        /// <summary>
        /// the order data
        /// </summary>
        [DataMember]
        public OrderInfo Order
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// the booking ids to be repaired
        /// </summary>
        [DataMember]
        public Guid[] BookingIds
        {
            get { return _bookingIds; }
            set { _bookingIds = value; }
        }

        /// <summary>
        /// automatic approval
        /// </summary>
         [DataMember]
        public bool AutomaticApproval { get; set; }
    }
}
