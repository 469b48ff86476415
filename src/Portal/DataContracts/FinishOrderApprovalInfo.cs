namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    /// <summary>
    /// Marked DataContract, but neither property carries DataMember, so the DataContractSerializer
    /// sends neither Reason nor OrdersObjectId.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FinishOrderApprovalInfo
    {
        /// <summary>
        /// The defaults avoid null only for instances built in code. Deserialization does not run
        /// this constructor.
        /// </summary>
        public FinishOrderApprovalInfo()
        {
            this.Reason = string.Empty;
            this.OrdersObjectId = new Guid[0];
        }

        public string Reason { get; set; }

        public Guid[] OrdersObjectId { get; set; }
    }
}
