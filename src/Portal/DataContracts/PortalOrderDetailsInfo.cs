/*
 * Holds the details and cost totals of an order. OrderCostsInfo stores per-period recurring costs
 * and the purchase, hire and installation amounts, and derives yearly and overall totals on every
 * read. OrderDetailsInfo extends OrderInfo with names, state, permissions, bookings, progress
 * steps and one OrderCostsInfo. It sets a default DecidedDate both in its constructor and before
 * data-contract deserialization, because deserialization skips constructors.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class OrderCostsInfo
    {
        private decimal _monthlyRecurringCosts;

        private decimal _quarterlyRecurringCosts;

        private decimal _semiAnnualRecurringCosts;

        private decimal _annualRecurringCosts;

        private decimal _totalPurchase;

        private decimal _totalHire;

        private decimal _totalInstallationCosts;

        /// <summary>
        /// All seven amounts start at zero, so every derived total also starts at zero.
        /// </summary>
        public OrderCostsInfo()
        {
            _monthlyRecurringCosts = 0;
            _quarterlyRecurringCosts = 0;
            _semiAnnualRecurringCosts = 0;
            _annualRecurringCosts = 0;
            _totalPurchase = 0;
            _totalHire = 0;
            _totalInstallationCosts = 0;
        }

        /// <summary>
        /// Purchase plus installation costs; TotalHire is in no total here. It is not a data
        /// member, so it is recomputed from its two stored amounts.
        /// </summary>
        public decimal TotalPurchaseAndOneTimeCosts
        {
            get { return _totalPurchase + _totalInstallationCosts; }
        }

        /// <summary>
        /// Annualizes the four period amounts. For example, monthly 10, quarterly 5, semi-annual 0
        /// and annual 100 give 120 + 20 + 0 + 100 = 240. Decimal arithmetic throws
        /// OverflowException on results beyond its range.
        /// </summary>
        [DataMember]
        public decimal TotalRecurringCostsInOneYear
        {
            get
            {
                return _monthlyRecurringCosts * 12 + _quarterlyRecurringCosts * 4 + _semiAnnualRecurringCosts * 2 + _annualRecurringCosts;
            }

            // Any value the serializer writes here is dropped, and the getter always recomputes
            // from the four period fields.
            private set
            {
                // No setter needed, since for Serialization we need a getter and setter-property.
                // Since TotalRecurringCostsInOneYear property has no setter the value will not be
                // serialized if the property is left empty.
            }
        }

        [DataMember]
        public decimal MonthlyRecurringCosts
        {
            get { return _monthlyRecurringCosts; }
            set { _monthlyRecurringCosts = value; }
        }
        [DataMember]
        public decimal QuarterlyRecurringCosts
        {
            get { return _quarterlyRecurringCosts; }
            set { _quarterlyRecurringCosts = value; }
        }
        [DataMember]
        public decimal SemiAnnualRecurringCosts
        {
            get { return _semiAnnualRecurringCosts; }
            set { _semiAnnualRecurringCosts = value; }
        }
        [DataMember]
        public decimal AnnualRecurringCosts
        {
            get { return _annualRecurringCosts; }
            set { _annualRecurringCosts = value; }
        }

        /// <summary>
        /// One-time costs plus one year of recurring costs. With purchase 50, installation 25 and
        /// the 240 above, Total is 315. It is not a data member.
        /// </summary>
        public decimal Total
        {
            get { return TotalPurchaseAndOneTimeCosts + TotalRecurringCostsInOneYear; }
        }


        [DataMember]
        public decimal TotalPurchase
        {
            get { return _totalPurchase; }
            set { _totalPurchase = value; }
        }

        /// <summary>
        /// Not a data member, so a data-contract copy holds zero here.
        /// </summary>
        public decimal TotalHire
        {
            get { return _totalHire; }
            set { _totalHire = value; }
        }


        [DataMember]
        public decimal TotalInstallationCosts
        {
            get { return _totalInstallationCosts; }
            set { _totalInstallationCosts = value; }
        }

        /// <summary>
        /// A stored flag only; nothing in this class converts amounts or reads it.
        /// </summary>
        [DataMember]
        public bool ValuesConverted { get; set; }

        /// <summary>
        /// The currency symbol and code are not data members, so a data-contract copy leaves them
        /// null.
        /// </summary>
        public string CurrencySymbol { get; set; }

        public string CurrencyCode { get; set; }
    }



    /// <summary>
    /// Field initializers give empty booking and progress arrays and a zeroed cost object, but they
    /// run only through the constructor. Data-contract deserialization skips them, so members
    /// missing from the payload stay null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OrderDetailsInfo : OrderInfo
    {
        private ProgressChainItem[] _progressChain = new ProgressChainItem[0];

        private ServiceBookingInfo[] _bookings = new ServiceBookingInfo[0];

        private string _recipientName;

        private string _requesterName;

        private string _costCenterName;

        private DateTime? _createdDate;

        private string _stateDisplayString;

        private int _orderType;

        private string _orderTypeDisplayString;
        
        private string _deliveryCountryName;

        private OrderCostsInfo _costs = new OrderCostsInfo();

        public OrderDetailsInfo()
            : base()
        {
            this.SetDefaults();
        }

        /// <summary>
        /// Runs before members are read, because deserialization bypasses the constructor. Without
        /// it, an omitted DecidedDate would stay null instead of taking the 1970 UTC default.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext context)
        {
            this.SetDefaults();
        }

        private void SetDefaults()
        {
            // The start of 1970 in UTC, so a new object does not report a null DecidedDate unless
            // null is assigned.
            DecidedDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }

        [DataMember]
        public string DeclineReason { get; set; }

        [DataMember]
        public DateTime? DecidedDate { get; set; }

        [DataMember]
        public string RecipientName
        {
            get { return _recipientName; }
            set { _recipientName = value; }
        }

        [DataMember]
        public string RequesterName
        {
            get { return _requesterName; }
            set { _requesterName = value; }
        }

        [DataMember]
        public string CostCenterName
        {
            get { return _costCenterName; }
            set { _costCenterName = value; }
        }

        [DataMember]
        public DateTime? CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        private Guid _orderObjectId;

        private Guid _orderId;

        private string _ticketNumber;

        private int _state;

        /// <summary>
        /// The numeric state is kept alongside its display string, icon and color. Nothing here
        /// keeps them in step, so the sender must set all of them.
        /// </summary>
        [DataMember]
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        [DataMember]
        public string StateDisplayString
        {
            get { return _stateDisplayString; }
            set { _stateDisplayString = value; }
        }

        [DataMember]
        public String StateIcon { get; set; }

        [DataMember]
        public String StateColor { get; set; }

        [DataMember]
        public int OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }

        [DataMember]
        public string OrderTypeDisplayString
        {
            get { return _orderTypeDisplayString; }
            set { _orderTypeDisplayString = value; }
        }

        [DataMember]
        public ServiceBookingInfo[] Bookings { get { return _bookings; } set { _bookings = value; } }

        [DataMember]
        public ProgressChainItem[] ProgressChain { get { return _progressChain; } set { _progressChain = value; } }

        [DataMember]
        public string DeliveryCountryName { get { return _deliveryCountryName; } set { _deliveryCountryName = value; } }

        [DataMember]
        public OrderCostsInfo Costs { get { return _costs; } set { _costs = value; } }

        [DataMember]
        public Guid OrderObjectId
        {
            get { return _orderObjectId; }
            set { _orderObjectId = value; }
        }

        [DataMember]
        public Guid OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        [DataMember]
        public string TicketNumber
        {
            get { return _ticketNumber; }
            set { _ticketNumber = value; }
        }
        [DataMember]
        public Guid ApprovalTaskObjId { get; set; }

        /// <summary>
        /// Not a data member, so a data-contract copy arrives with null approvals.
        /// </summary>
        public ApprovalInfo[] Approvals { get; set; }


        /// <summary>
        /// The permission flags are stored as sent; none is derived from State or OrderType in this
        /// class.
        /// </summary>
        [DataMember]
        public bool AcceptAllowed { get; set; }

        [DataMember]
        public bool DecideAllowed { get; set; }

        [DataMember]
        public bool WithdrowAllowed { get; set; }

        [DataMember]
        public bool ReorderAllowed { get; set; }

        [DataMember]
        public bool RemindAllowed { get; set; }
    }
}
