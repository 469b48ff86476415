/*
 * Carries one service booking between portal layers as a data contract, bundling order, target,
 * pricing, approval and instance details. The constructor and deserialization both run
 * SetDefaults, so dates start at the Unix epoch in UTC and ChildServices starts as an empty array
 * either way. Bookings form a tree through ChildServices and Parent, and the
 * IServiceBookingCostInfo view exposes the same parent, children and Service through explicit
 * members. Under a data contract serializer only the DataMember properties travel, so the public
 * fields and the unmarked properties stay with the instance that filled them.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;

    #endregion

    /// <summary>
    /// The class carries both [Serializable] and [DataContract]: a data contract serializer reads
    /// only the DataMember members, while runtime binary serialization would take every field,
    /// including the unmarked ones.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class ServiceBookingInfo : IServiceBookingCostInfo
    {
        #region Constructor

        /// <summary>
        /// Applies the same defaults as the deserialization hook, so a new booking and a received
        /// one start from the same dates and the same empty child array.
        /// </summary>
        public ServiceBookingInfo()
        {
            SetDefaults();
        }

        /// <summary>
        /// A data contract serializer does not run constructors, so this hook restores the defaults
        /// before members are read. Any member present in the payload then overwrites its default,
        /// and a member missing from the payload keeps it.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            SetDefaults();
        }

        /// <summary>
        /// With the epoch as the default, an unassigned non-nullable date reads as 1970-01-01 UTC
        /// rather than default(DateTime). DecidedDate is nullable but also starts at the epoch, not
        /// at null.
        /// </summary>
        void SetDefaults()
        {
            DateTime baseDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            DecidedDate = baseDateTime;
            CreatedDate = baseDateTime;
            InstanceComputerLogonDate = baseDateTime;
            ProvisionedDate = baseDateTime;
            // Starting with an empty array lets callers loop over the children without a null
            // check, though a payload that carries ChildServices as null still replaces it with
            // null.
            ChildServices = new ServiceBookingInfo[0];
        }

        #endregion

        #region Properties

        Guid _serviceID;
        Guid _orderID;
        Guid _targetID;
        Guid _customFormId;
        /// <summary>
        /// A booking built through the constructor has -1 here until OrderAmount is assigned.
        /// SetDefaults does not touch this field.
        /// </summary>
        int _orderAmount = -1;
        string _comment;
        ServiceBookingInfo[] _childServices;
        Guid _installationServiceTargetID;
        Guid _installationServiceCustomFormID;
        /// <summary>
        /// _parent has no DataMember, so the parent link is not carried by a data contract
        /// serializer. A deserialized child has a null Parent until code assigns it, even when the
        /// parent's ChildServices lists that child.
        /// </summary>
        ServiceBookingInfo _parent;

        string _bookingID;
        string _serviceName;
        Guid _objectID;
        Guid _fragmentID;
        string _serviceIDString;
        BookingApprovalStatus _approvalStatus;
        bool _additionalInstallationService;
        Guid _installationBookingRecipient;

        string _paymentString;
        decimal _price;
        string _recipientName;
        string _serviceImagePath;
        bool _allowForDecision;
        decimal _additionalInstallationCharge;
        Guid _installationBookingCostCenter;
        int _serviceState;

        /// <summary>
        /// InstallationBookingCostCenter, InstanceID and InstallationBookingRecipient have no
        /// DataMember, so they are left out of data contract payloads.
        /// </summary>
        public Guid InstallationBookingCostCenter
        {
            get { return _installationBookingCostCenter; }
            set { _installationBookingCostCenter = value; }
        }

        public Guid InstanceID { get; set; }

        public Guid InstallationBookingRecipient
        {
            get { return _installationBookingRecipient; }
            set { _installationBookingRecipient = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public int OrderType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal AdditionalInstallationCharge
        {
            get { return _additionalInstallationCharge; }
            set { _additionalInstallationCharge = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public bool AdditionalInstallationService
        {
            get { return _additionalInstallationService; }
            set { _additionalInstallationService = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public BookingApprovalStatus ApprovalStatus
        {
            get { return _approvalStatus; }
            set { _approvalStatus = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string ServiceIDString
        {
            get { return _serviceIDString; }
            set { _serviceIDString = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid FragmentID
        {
            get { return _fragmentID; }
            set { _fragmentID = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid ObjectID
        {
            get { return _objectID; }
            set { _objectID = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string BookingID
        {
            get { return _bookingID; }
            set { _bookingID = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid ServiceID
        {
            get { return _serviceID; }
            set { _serviceID = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public int ServiceState
        {
            get { return _serviceState; }
            set { _serviceState = value; }
        }

        /// <summary>
        /// These public fields have no DataMember, so under a data contract serializer they stay on
        /// the side that set them. AdjustmentBooking and InstallationBooking reference other
        /// bookings, and like Parent those links are not carried across.
        /// </summary>
        public bool RepairWithoutApproval;
        public bool UninstallWithoutApproval;
        public Guid CostCenter;
        public Guid Recipient;
        public ServiceBookingInfo AdjustmentBooking;
        public BookingProvisioningStatus ProvisioningStatus;
        public bool Uninstalled;
        public ServiceBookingInfo InstallationBooking;

        public ServiceBookingInfo Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        /// <summary>
        /// The explicit implementation returns the same _parent, typed as the interface. It has no
        /// setter, so the parent can be changed only through the class property above.
        /// </summary>
        IServiceBookingCostInfo IServiceBookingCostInfo.Parent
        {
            get { return _parent; }
        }

        [System.Runtime.Serialization.DataMember]
        public ServiceBookingInfo[] ChildServices
        {
            get { return _childServices; }
            set { _childServices = value; }
        }
        /// <summary>
        /// Hands out the same array through array covariance, without a copy. Storing into it an
        /// IServiceBookingCostInfo that is not a ServiceBookingInfo throws
        /// ArrayTypeMismatchException, and a null ChildServices comes back as null.
        /// </summary>
        IServiceBookingCostInfo[] IServiceBookingCostInfo.ChildServices
        {
            get
            {
                return _childServices;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }

        /// <summary>
        /// OrderObjectId has no DataMember, unlike OrderID just above, so only OrderID crosses a
        /// data contract boundary.
        /// </summary>
        public Guid OrderObjectId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid CustomFormID
        {
            get { return _customFormId; }
            set { _customFormId = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public int OrderAmount
        {
            get { return _orderAmount; }
            set { _orderAmount = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid TargetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }

        /// <summary>
        /// InstallationServiceCustomFormID and InstallationServiceTargetID have no DataMember and
        /// are kept only in memory.
        /// </summary>
        public Guid InstallationServiceCustomFormID
        {
            get { return _installationServiceCustomFormID; }
            set { _installationServiceCustomFormID = value; }
        }

        public Guid InstallationServiceTargetID
        {
            get { return _installationServiceTargetID; }
            set { _installationServiceTargetID = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string PaymentString
        {
            get { return _paymentString; }
            set { _paymentString = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string RecipientName
        {
            get { return _recipientName; }
            set { _recipientName = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string ServiceImagePath
        {
            get { return _serviceImagePath; }
            set { _serviceImagePath = value; }
        }

        /// <summary>
        /// The serialized member name comes from the property, AllowedForDecision, not from the
        /// backing field _allowForDecision.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool AllowedForDecision
        {
            get { return _allowForDecision; }
            set { _allowForDecision = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public CatalogInfo Catalog { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ServicePriceType PriceType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid CustomFormTypeId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CustomFormTypeName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public PaymentMethod PaymentMethod { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PaymentMethodDisplayString { get; set; }

        [System.Runtime.Serialization.DataMember]
        public PaymentCycle PaymentCycle { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PaymentCycleDisplayString { get; set; }

        [System.Runtime.Serialization.DataMember]
        public InstallationCharge ChargeType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ChargeTypeDisplayString { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ServiceInfo Service { get; set; }
        /// <summary>
        /// Through the interface, Service is exposed as IServiceCostInfo and is read-only.
        /// </summary>
        IServiceCostInfo IServiceBookingCostInfo.Service => Service;

        /// <summary>
        /// Although the type is nullable, SetDefaults assigns the epoch, so DecidedDate is null
        /// only when it is set to null explicitly or a payload carries null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? DecidedDate { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid ParentBookingId { get; set; }

        /// <summary>
        /// IsReturnAllowed, IsRepairAllowed, IsRebookAllowed and IsRateAllowed are int rather than
        /// bool, and this class neither sets nor reads them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int IsReturnAllowed { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int IsRepairAllowed { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int IsRebookAllowed { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int IsRateAllowed { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid TargetComputerId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TargetComputerName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string OrderTicketNumber { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid OrderRequestorId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string OrderRequestorName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TargetAccountName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid TargetTypeId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid TargetObjectId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid TargetAssetId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid InstanceTypeId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid InstanceAssetId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string InstanceName { get; set; }

        /// <summary>
        /// InstanceComputerLogonDate, ProvisionedDate and CreatedDate are non-nullable and start at
        /// the epoch through SetDefaults.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime InstanceComputerLogonDate { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CostCenterName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public DateTime ProvisionedDate { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid CustomFormObjectId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal TotalRecurringCostsInOneYear { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal TotalUninstallationCharge { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CurrencyCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CurrencySymbol { get; set; }

        [System.Runtime.Serialization.DataMember]
        public DateTime CreatedDate { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool HasNotProceededApprovalTasks { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string DeclineReason { get; set; }

        [System.Runtime.Serialization.DataMember]
        public BookingAcceptanceStatus AcceptanceStatus { get; set; }

        [System.Runtime.Serialization.DataMember]
        public OrderState OrderState { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid TargetServiceId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TargetServiceName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid ServiceElementID { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool IsCombinedServiceChild { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal Surcharge { get; set; }

        /// <summary>
        /// From here on the permission flags, Approvals, the Software members and IsHidden have no
        /// DataMember. They exist only on the instance that fills them and are lost across a data
        /// contract serializer.
        /// </summary>
        public bool DecideAllowed { get; set; }

        public bool AcceptAllowed { get; set; }

        public bool ReportIncidentAllowed { get; set; }

        public bool ReportTicketAllowed { get; set; }

        public bool RemindAllowed { get; set; }

        public ApprovalInfo[] Approvals { get; set; }

        public Guid SoftwareId { get; set; }

        public string SoftwareLastUsage { get; set; }

        public string SoftwareOverallUsage { get; set; }

        public string SoftwareEffectiveUsage { get; set; }

        public bool IsHidden { get; set; }

        #endregion

    }
}
