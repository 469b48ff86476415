/*
 * Groups the ticket settings sent with an order. With no constructor, the id starts as Guid.Empty
 * and the strings and the service id array start as null.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class HandlingTicketInfo
    {

        #region Public Properties
        [DataMember]
        public Guid TicketObjectId { get; set; }

        /// <summary>
        /// A plain int with no range check here; any value passes through unchanged.
        /// </summary>
        [DataMember]
        public int RelatedTicketHandling { get; set; }

        [DataMember]
        public Guid[] ServiceIds { get; set; }

        [DataMember]
        public String PauseTicketAndProceedProvisioningComments { get; set; }

        [DataMember]
        public string TicketWillBeClosedAfterProvisioningComments { get; set; }

        [DataMember]
        public String TicketTypeName { get; set; }

        [DataMember]
        public SPS.Contracts.ServiceManager.DataContracts.ActivityAction Action { get; set; }

        /// <summary>
        /// Nullable, so an unset reminder travels as null rather than as a sentinel date.
        /// </summary>
        [DataMember]
        public DateTime? ReminderDate { get; set; }

        #endregion
    }
}
