/*
 * Serializable data contract for one adjustment request: the booking IDs it applies to, a new cost
 * center and a new user, switches for approving install and uninstall bookings or skipping
 * uninstall approval, and free-text comments.
 */
using System;
using System.Runtime.Serialization;


namespace talnerex.SPS.Contracts.Portal
{
    [DataContract]
    [Serializable()]
    public class AdjustmentOrderInfo
    {
        public AdjustmentOrderInfo()
        {
        }

        [DataMember]
        public Guid[] Bookings { get; set; }

        [DataMember]
        public Guid NewCostCenterId { get; set; }

        [DataMember]
        public Guid NewUserId { get; set; }

        [DataMember]
        public bool ApproveInstallBookings { get; set; }

        [DataMember]
        public bool ApproveUninstallBookings { get; set; }

        [DataMember]
        public bool UseUninstallWithoutApproval { get; set; }

        [DataMember]
        public string Comments { get; set; }
    }
}
