/*
 * ShoppingCartItemInfoDetails extends a cart item with the full ServiceInfo, an optional booking,
 * UI permission flags and combined-service pricing, and its Items array lets each item hold child
 * items, forming the tree kept in ShoppingCartInfo.Items.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// enthält Detailinformationen zu einem Element eines Warenkorb 
	/// </summary>
	[Serializable]
	[DataContract]
	public class ShoppingCartItemInfoDetails : ShoppingCartItemInfo
	{


		private ShoppingCartItemInfoDetails[] _items;
		private ServiceInfo _service;
		private bool _isAdditionalService = false;
		private ServiceBookingInfo _serviceBooking;

		/// <summary>
		/// Removing and changing the amount stay disallowed unless a caller sets them.
		/// </summary>
		private bool _removeAllowed = false;
		private bool _changeOrderAmountAllowed = false;

		#region ctor
		/// <summary>
		/// The base constructor throws ArgumentException for Guid.Empty, so every item must name a
		/// service.
		/// </summary>
		public ShoppingCartItemInfoDetails(Guid serviceId)
			: base(serviceId)
		{
		}
		#endregion ctor



		#region Properties


		/// <summary>
		/// Unlike the cart's own Items, this array starts null, so an item without children may
		/// hold null rather than an empty array.
		/// </summary>
		[DataMember]
		public ShoppingCartItemInfoDetails[] Items
		{
			get { return _items; }
			set { _items = value; }
		}

		[DataMember]
		public ServiceInfo Service
		{
			get { return _service; }
			set { _service = value; }
		}

		/// <summary>
		/// gibt an ob in der UI daran Services entfernt werden können
		/// </summary>
		[DataMember]
		public bool RemoveAllowed
		{
			get { return _removeAllowed; }
			set { _removeAllowed = value; }
		}

		[DataMember]
		public bool ChangeOrderAmountAllowed
		{
			get { return _changeOrderAmountAllowed; }
			set { _changeOrderAmountAllowed = value; }
		}

		[DataMember]
		public bool IsAdditionalService
		{
			get { return _isAdditionalService; }
			set { _isAdditionalService = value; }
		}



		[DataMember]
		public ServiceBookingInfo ServiceBooking
		{
			get { return _serviceBooking; }
			set { _serviceBooking = value; }
		}

		[DataMember]
		public int CombinedServicePriceType { get; set; }
		[DataMember]
		public string CombinedServicePriceTypeString { get; set; }
		[DataMember]
		public decimal CombinedServiceAdditionalCharge { get; set; }
		[DataMember]
		public bool CombinedServiceAllowChangeQuantity { get; set; }

		#endregion Properties
	}
}
