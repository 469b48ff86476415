using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	/// <summary>
	/// Represents ServicesAndSchedulingContract transfer data
	/// </summary>
	[Serializable]
	public class UnistallationBookingInfo
	{
		#region private members

		/// <summary>
		/// Bookings are keyed by Guid, so each key appears once. Adding a duplicate key through Add
		/// throws.
		/// </summary>
		private Dictionary<Guid, ServiceBookingInfo> _bookingInfos;
		private bool _runApproval;
		#endregion

		#region public members

		#region Properties

		/// <summary>
		/// Get or sets the boolean indicates whether to run approval or no
		/// </summary>
		public bool RunApproval
		{
			get { return _runApproval; }
			set { _runApproval = value; }
		}

		/// <summary>
		/// Get or sets the booking infos
		/// </summary>
		public Dictionary<Guid, ServiceBookingInfo> BookingInfos
		{
			get
			{
				// Created lazily on first read, so the getter never returns null, even after null
				// was set.
				if (_bookingInfos == null)
				{
					_bookingInfos = new Dictionary<Guid, ServiceBookingInfo>();
				}
				return _bookingInfos;
			}
			set { _bookingInfos = value; }
		}
		#endregion

		#endregion
	}
}
