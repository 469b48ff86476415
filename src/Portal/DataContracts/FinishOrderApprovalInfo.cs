/*
 * Carries one reason text together with the object ids of the orders it applies to.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    /// <summary>
    /// Reason and order ids of a finished order approval.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FinishOrderApprovalInfo
    {
        /// <summary>
        /// Starts with an empty string and a zero-length array, so readers need no null check
        /// unless a setter stores null.
        /// </summary>
        public FinishOrderApprovalInfo()
        {
            this.Reason = string.Empty;
            this.OrdersObjectId = new Guid[0];
        }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public Guid[] OrdersObjectId { get; set; }
    }
}
