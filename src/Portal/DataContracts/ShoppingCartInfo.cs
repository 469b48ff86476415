/*
 * ShoppingCartInfo is the serialized cart: an identifying Guid, requestor, order form, costs and
 * the item tree; ShoppingCartItemDescriptor pairs an item ID with a service name.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	[DataContract]
	public class ShoppingCartInfo
	{
		#region Fields 

		private Guid _objectId;
		/// <summary>
		/// New carts start with empty costs and an empty item array rather than null;
		/// DataContractSerializer runs no field initializers, so a deserialized cart lacking these
		/// members has null.
		/// </summary>
		private OrderCostsInfo _costs = new OrderCostsInfo();
		[DataMember]
		public Guid ObjectId
		{
			get { return _objectId; }
			set { _objectId = value; }
		}

		[DataMember]
		public OrderCostsInfo Costs
		{
			get { return _costs; }
			set { _costs = value; }
		}

		[DataMember]
		public Guid Requestor { get; set; }
		[DataMember]
		public Guid OrderForm { get; set; }

		[DataMember]
		public ShoppingCartItemInfoDetails[] Items
		{
			get { return _items; }
			set { _items = value; }
		}

		private ShoppingCartItemInfoDetails[] _items = new ShoppingCartItemInfoDetails[0];

		#endregion Fields 
	}

	[Serializable]
	[DataContract]
	public class ShoppingCartItemDescriptor
	{
		[DataMember]
		public Guid ID { get; set; }

		[DataMember]
		public string ServiceName { get; set; }
	}
}
