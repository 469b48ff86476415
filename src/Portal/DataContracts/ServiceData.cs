/*
 * Describes one catalog service for the portal as a data contract, combining identity, display,
 * pricing, charge, delivery-time and rating data behind the IServiceCommon, IServicePriceData and
 * IServiceRateData interfaces. Additional installation, uninstallation and repair services nest as
 * further ServiceData instances, reachable through typed properties and through interface members
 * that cast on assignment. Payment builds a display string from the method and cycle strings, and
 * SetPaymentLabel picks PaymentLabel from three cost totals, with installation costs taking
 * precedence. Payment and PaymentLabel are not data members, so a data contract serializer does
 * not carry them.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;

    #endregion

    /// <summary>
    /// No constructor or deserialization hook sets defaults here, so every member starts at its
    /// type default: Guid.Empty, null, 0 or false.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class ServiceData : IServiceCommon, IServicePriceData, IServiceRateData
    {
        #region Properties

        /// <summary>
        /// Backing fields for the earlier properties; later members use auto-properties instead.
        /// Both kinds serialize only through their DataMember properties.
        /// </summary>
        Guid _id;
        string _name;
        string _iconPath;
        string _serviceId;
        string _description;
        string _descriptionHtml;
        int _state;
        Guid _customFormTypeID;
        bool _customFormIsAllowed;

        [System.Runtime.Serialization.DataMember]
        public PaymentMethod PaymentMethod { get; set; }

        [System.Runtime.Serialization.DataMember]
        public PaymentCycle PaymentCycle { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal Price { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PriceCC { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// GetId and GetObjectId are method forms of Id and ObjectId and return the current
        /// property value on each call.
        /// </summary>
        public Guid GetId()
        {
            return Id;
        }

        public Guid GetObjectId()
        {
            return ObjectId;
        }

        [System.Runtime.Serialization.DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string IconPath
        {
            get { return _iconPath; }
            set { _iconPath = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string ImagePath { get; set; }

        /// <summary>
        /// ServiceNumber is a string stored in _serviceId and is separate from the Guid Id.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ServiceNumber
        {
            get { return _serviceId; }
            set { _serviceId = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string DescriptionHTML
        {
            get { return _descriptionHtml; }
            set { _descriptionHtml = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid CustomFormTypeID
        {
            get { return _customFormTypeID; }
            set { _customFormTypeID = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string CustomFormTypeName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool CustomFormIsAllowed
        {
            get { return _customFormIsAllowed; }
            set { _customFormIsAllowed = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid TypeId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TypeName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid ObjectId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ServiceTargetType TargetType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TargetTypeName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool AllowIdenticalInstances { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool CreateMultipleBookings { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PaymentCycleDisplayString { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PaymentMethodDisplayString { get; set; }

        [System.Runtime.Serialization.DataMember]
        public InstallationCharge InstallationCharge { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int AmountInstallation { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal AdditionalInstallationCharge { get; set; }

        /// <summary>
        /// The interface setter uses as, so assigning an IServicePriceData that is not a
        /// ServiceData stores null instead of throwing. The getter hands back the same nested
        /// instance. The uninstallation and repair members below follow the same rule.
        /// </summary>
        IServicePriceData IServicePriceData.AdditionalInstallationService {
            get { return this.AdditionalInstallationService; }
            set { this.AdditionalInstallationService = (value as ServiceData); }
        }

        IServicePriceData IServicePriceData.AdditionalUninstallationService {
            get { return this.AdditionalUninstallationService; }
            set { this.AdditionalUninstallationService = (value as ServiceData); }
        }

        IServicePriceData IServicePriceData.AdditionalRepairService
        {
            get { return this.AdditionalRepairService; }
            set { this.AdditionalRepairService = (value as ServiceData); }
        }

        /// <summary>
        /// Each additional service is serialized as a complete nested ServiceData when set and is
        /// null when absent, so a chain of them is written member by member.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ServiceData AdditionalInstallationService { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ServiceData AdditionalUninstallationService { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ServiceData AdditionalRepairService { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid ProvisioningFormTypeId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid ProvisioningProcessId { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int RequiredServicesCount { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool HasRequiredServices { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int ExcludingServicesCount { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool HasExcludingServices { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int ServicesWithPriceCount { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal AdditionalUninstallationCharge { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal AdditionalRepairCharge { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int ServiceType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public CatalogInfo Catalog { get; set; }

        /// <summary>
        /// InstallationChargeType reads and writes InstallationCharge, so the two data members
        /// always hold one value. When a payload carries both, the one the serializer assigns last
        /// wins.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public InstallationCharge InstallationChargeType
        {
            get { return InstallationCharge; }
            set { InstallationCharge = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public InstallationCharge UninstallationChargeType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public InstallationCharge RepairChargeType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ServicePriceType PriceType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public decimal ChargeInSet { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool PriceAdjusted { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int AllowedCatalogsNumber { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid InstanceTypeId { get; set; }

        /// <summary>
        /// Each delivery time has its own nullable unit, and a null time means no value is given,
        /// not zero.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MinDeliveryTime { get; set; }

        [System.Runtime.Serialization.DataMember]
        public talnerex.SPS.Contracts.ServiceManager.DataContracts.SLATimeUnit? MinDeliveryTimeUnit { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int? MaxDeliveryTime { get; set; }

        [System.Runtime.Serialization.DataMember]
        public talnerex.SPS.Contracts.ServiceManager.DataContracts.SLATimeUnit? MaxDeliveryTimeUnit { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string PrerequisitesAsql { get; set; }

        /// <summary>
        /// Hire appends the cycle: with the display strings "Hire" and "yearly" the result is
        /// "Hire, yearly", while any other method yields the method string alone. The value is
        /// computed on each read, and a null display string concatenates as empty.
        /// </summary>
        public string Payment => (PaymentMethod == PaymentMethod.Hire ? PaymentMethodDisplayString + ", " + PaymentCycleDisplayString : PaymentMethodDisplayString);

        /// <summary>
        /// Set only by SetPaymentLabel and not a data member, so a deserialized or new instance
        /// starts with null.
        /// </summary>
        public string PaymentLabel { get; private set; }

        /// <summary>
        /// Public entry point that forwards all six arguments unchanged to ChoosePaymentLabel.
        /// </summary>
        public void SetPaymentLabel(
            string totalRecurringCostsInOneYearLabel,
            string totalPurchaseAndOneTimeCostsLabel,
            string totalInstallationCostsLabel,
            decimal totalRecurringCostsInOneYear,
            decimal totalPurchaseAndOneTimeCosts,
            decimal totalInstallationCosts)
        {
            ChoosePaymentLabel(totalRecurringCostsInOneYearLabel, totalPurchaseAndOneTimeCostsLabel, totalInstallationCostsLabel,
                               totalRecurringCostsInOneYear, totalPurchaseAndOneTimeCosts, totalInstallationCosts);
        }

        /// <summary>
        /// The checks run in a fixed order and each positive total overwrites the earlier choice,
        /// so installation beats purchase and one-time costs, which beat recurring costs. For
        /// example, recurring 120, purchase 0 and installation 50 select the installation label.
        /// Totals of zero or below are ignored, and when none is positive PaymentLabel keeps its
        /// previous value.
        /// </summary>
        void ChoosePaymentLabel(
             string totalRecurringCostsInOneYearLabel,
             string totalPurchaseAndOneTimeCostsLabel,
             string totalInstallationCostsLabel,
             decimal totalRecurringCostsInOneYear,
             decimal totalPurchaseAndOneTimeCosts,
             decimal totalInstallationCosts)
        {
            if (totalRecurringCostsInOneYear > 0)
            {
                PaymentLabel = totalRecurringCostsInOneYearLabel;
            }
            if (totalPurchaseAndOneTimeCosts > 0)
            {
                PaymentLabel = totalPurchaseAndOneTimeCostsLabel;
            }
            if (totalInstallationCosts > 0)
            {
                PaymentLabel = totalInstallationCostsLabel;
            }
        }

        /// <summary>
        /// AverageRate is a decimal and RatingsCount an int, and both are stored as given. This
        /// class does not derive one from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal AverageRate { get; set; }

        [System.Runtime.Serialization.DataMember]
        public int RatingsCount { get; set; }

        /// <summary>
        /// PricesHidden is only stored here. Price, Payment and the labels are still filled and
        /// serialized whatever its value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool PricesHidden { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool ConsiderTarget { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool RequireAdditionalInfoForOrdering { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool RequireConfiguration { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool Featured { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Tags { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool OneFromOptionalRequired { get; set; }

        #endregion
    }
}
