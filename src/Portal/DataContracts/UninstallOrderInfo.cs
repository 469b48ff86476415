/*
 * Extends OrderInfo with the booking ids to uninstall and an automatic approval flag, and exposes
 * both as data members.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	[Serializable]
	[DataContract]
	public class UninstallOrderInfo: OrderInfo 
	{
		#region private members

        private bool _automaticApproval;
        /// <summary>
        /// This starts as an empty array, so a new instance yields no null. Assigning null, or
        /// data-contract deserialization, which skips field initializers, can still leave it null.
        /// </summary>
        private Guid[] _bookingIds = new Guid[0];
        
		#endregion

		#region public members

		#region Properties

        /// <summary>
        /// Get or sets the booking 
        /// </summary>
        [DataMember]
        public Guid[] BookingIds
        {
            get{ return _bookingIds; }
            set { _bookingIds = value; }
        }

        [DataMember]
        public bool AutomaticApproval
        {
            get { return _automaticApproval; }
            set { _automaticApproval = value; }
        }

		#endregion

		#endregion
	}
}
