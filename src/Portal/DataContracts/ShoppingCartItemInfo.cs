namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	using System;
	using System.Runtime.Serialization;
	using talnerex.SPS.Contracts.ServiceManager.DataContracts;

	/// <summary>
	/// enthält alle Infos über ein Element des ShoppingKarts bzw. ein Objekt 
	/// der Annahme oder Ablehnung einer gewünschten Info.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ShoppingCartItemInfo
	{
		#region Fields

		private string _paymentDisplayString;
		private decimal _price;


		/// <summary>die Anzeigeinfo bzg. der Zahlungsart</summary>
		[DataMember]
		public string PaymentDisplayString
		{
			get { return _paymentDisplayString; }
			set { _paymentDisplayString = value; }
		}

		/// <summary>
		/// Summe der Kosten die nur für diesen Auftrag anfallen
		/// </summary>
		[DataMember]
		public decimal Price
		{
			get { return _price; }
			set { _price = value; }
		}

		/// <summary>
		/// The default of one unit and the empty comment apply only to constructed objects;
		/// deserialized instances get 0 and null when those members are absent.
		/// </summary>
		private int _amount = 1;
		private string _comment = String.Empty;

		private Guid _id;
		private Guid _parentItem;
		private Guid _serviceId;
		private Guid _parentServiceId;
		private bool _addedAsRequired = false;
		private bool _isCombinedService;
		private Guid _targetId;
		private Guid _formObjectId;

		#endregion Fields 

		#region Instance Members


		/// <summary>ID der Position</summary>
		[DataMember]
		public Guid ID
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>gibt an zu welcher Position dieses Element gehört</summary>
		[DataMember]
		public Guid ParentItem
		{
			get { return _parentItem; }
			set { _parentItem = value; }
		}

		/// <summary>die Dienstleistung für diese Position</summary>
		[DataMember]
		public Guid ServiceId
		{
			get { return _serviceId; }
			set { _serviceId = value; }
		}

		/// <summary>gibt die Id der Dienstleistung an die indirekt zu dieser hier geführt hat</summary>
		[DataMember]
		public Guid ParentServiceId
		{
			get { return _parentServiceId; }
			set { _parentServiceId = value; }
		}

		/// <summary>Anzhal der Dienstleistungseinheiten</summary>
		[DataMember]
		public int Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		[DataMember]
		public bool IsCombinedService
		{
			get { return _isCombinedService; }
			set { _isCombinedService = value; }
		}

		/// <summary>user angegebener Hinweis</summary>
		[DataMember]
		public string Comment
		{
			get { return _comment; }
			set { _comment = value; }
		}

		/// <summary>
		/// verweist Id den in Beziehung stehenden Object im Portal
		/// </summary>
		[DataMember]
		public Guid TargetId
		{
			get { return _targetId; }
			set { _targetId = value; }
		}

		[DataMember]
		public Guid FormObjectId
		{
			get { return _formObjectId; }
			set { _formObjectId = value; }
		}

		[DataMember]
		public bool AddedAsRequired
		{
			get { return _addedAsRequired; }
			set { _addedAsRequired = value; }
		}

		#endregion Instance Members

		#region ctor & dtor

		/// <summary>
		/// initialisiert ein neues Objekt mit dem Guid 
		/// der eben diese Dienstleistung identifiziert.
		/// </summary>
		/// <param name="serviceId"></param>
		public ShoppingCartItemInfo(Guid serviceId)
		{
			// Every item built in code must name a service. Deserialization bypasses this check,
			// so a received item can still carry an empty ServiceId.
			if (serviceId == Guid.Empty)
				throw new ArgumentException("ServiceId can't be empty");
			_serviceId = serviceId;
		}

		/// <summary>
		/// Id of the service form used to order the service
		/// </summary>
		[DataMember]
		public Guid FormId { get; set; }

		[DataMember]
		public Guid TargetServiceId { get; set; }
		[DataMember]
		public Guid ServiceElementId { get; set; }

		#endregion ctor & dtor
	}
}
