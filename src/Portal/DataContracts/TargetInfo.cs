/*
 * TargetInfo bundles target object Guids with a count, payment and order-type settings, and
 * carries no serialization attributes.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	using System;

	/// <summary>
	/// Klasse zum Transport von Zieldaten
	/// </summary>
	public class TargetInfo
	{
		private Guid[] _targets;
		private int _count;
		private int _numberOfPayments;
		/// <summary>
		/// PaymentMethod and OrderType are plain ints here, not the PaymentMethod enum used by
		/// ServiceInfo.
		/// </summary>
		private int _paymentMethod;
		private int _orderType;
		private decimal _installment;

		/// <summary>
		/// False unless a caller marks the order type as user defined.
		/// </summary>
		private bool _userDefinedOrderType = false;



		public bool UserDefinedOrderType
		{
			get { return _userDefinedOrderType; }
			set { _userDefinedOrderType = value; }
		}

		public Guid[] Targets
		{
			get { return _targets; }
			set { _targets = value; }
		}

		public int Count
		{
			get { return _count; }
			set { _count = value; }
		}

		public int NumberOfPayments
		{
			get { return _numberOfPayments; }
			set { _numberOfPayments = value; }
		}

		public int PaymentMethod
		{
			get { return _paymentMethod; }
			set { _paymentMethod = value; }
		}

		public int OrderType
		{
			get { return _orderType; }
			set { _orderType = value; }
		}

		public decimal Installment
		{
			get { return _installment; }
			set { _installment = value; }
		}
	}
}
