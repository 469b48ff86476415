using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.CatalogOrder
{
    /// <summary>
    /// an answer after requesting a repair service
    /// </summary>
    [DataContract]
    public class RepairOrderResponse
    {
        /// <summary>
        /// Stays Guid.Empty until the order exists.
        /// </summary>
        private Guid _objectId;

        /// <summary>
        /// the id of the order (only available after completing the request)
        /// </summary>
        [DataMember]
        public Guid OrderObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
    }
}
