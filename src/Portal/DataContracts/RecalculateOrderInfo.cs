/*
 * Names an order to recalculate together with its type, a currency code, a set of approval task
 * ids and a flag about current-user approvals.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class RecalculateOrderInfo
    {
        /// <summary>
        /// Starts ApprovalTaskIds as an empty array; the other members keep their defaults.
        /// </summary>
        public RecalculateOrderInfo()
        {
            this.ApprovalTaskIds = new Guid[0];
        }

        #region Public Properties
        [DataMember]
        public Guid OrderObjectId { get; set; }

        [DataMember]
        public bool ConsiderOnlyCurrentUserApprovals { get; set; }

        [DataMember]
        public Guid[] ApprovalTaskIds { get; set; }

        [DataMember]
        public int OrderType { get; set; }

        [DataMember]
        public string CostsCurrencyCode { get; set; }

        #endregion
    }
}
