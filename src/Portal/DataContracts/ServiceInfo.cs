/*
 * ServiceInfo carries a service's display, pricing and cost data as a WCF data contract, so only
 * members marked DataMember are serialized and the rest live only in the local object. The copy
 * constructor runs Initialize, which first copies descriptive fields through
 * InitializeWithoutPrices and then the price and charge fields; any member named in neither keeps
 * its default. The explicitly implemented interface members all resolve to the same three
 * ServiceInfoDetail properties, so interface callers and direct callers see one installation, one
 * uninstallation and one repair service.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using talnerex.SPS.Contracts.ServiceManager.DataContracts;

	/// <summary>
	/// Wird zur Anzeige des Services im Portal verwendet
	/// </summary>
	[Serializable]
	[DataContract]
	public class ServiceInfo : IServiceCommon, IServicePriceData, IServiceRateData, IServiceCostInfo
	{
		/// <summary>
		/// ApplyCostCenterFrom, AccountingStatus, the four Notify flags, Payment, IsPortal,
		/// DeliveryTime and RelatedServices have no DataMember, so DataContractSerializer drops
		/// them and the receiving side sees their defaults.
		/// </summary>
		public ServiceApplyCostCenterFrom ApplyCostCenterFrom { get; set; }

		/// <summary>
		/// ObjectID and ID are two independent Guids, returned by GetObjectId and GetId;
		/// InitializeWithoutPrices copies both.
		/// </summary>
		[DataMember] public Guid ObjectID { get; set; }
		[DataMember] public Guid ProvisioningProcessID { get; set; }

		/// <summary>
		/// Status des Abrechungssystems auf Seite des Service Editors
		/// </summary>
		public BookingAccountingStatus AccountingStatus { get; set; }

		/// <summary>
		/// The Notify flags are copied by InitializeWithoutPrices although serialization drops
		/// them, so only local copies keep them; the ServiceInfoDetail constructor does not copy
		/// them.
		/// </summary>
		public bool NotifyServiceRecipients { get; set; }

		public bool NotifyCostCenterDecider { get; set; }

		public bool NotifyServiceRecipientsForUninstall { get; set; }

		public bool NotifyCostCenterDeciderForUninstall { get; set; }

		/// <summary>
		/// returns a display string containing payment method and payment cycle if
		/// a payment cycle exists
		/// </summary>
		public string Payment
		{
			get
			{
				// Only PaymentMethod.Hire appends the cycle: with method text "A" and cycle text
				// "B", Hire yields "A, B" and any other method yields "A"; under Hire a null cycle
				// text gives "A, ", since concatenation treats null as empty.
				return (PaymentMethod == PaymentMethod.Hire ? (PaymentMethodDisplayString + ", " + PaymentCycleDisplayString) : PaymentMethodDisplayString);
			}
		}

		public ServiceInfo()
		{
		}

		/// <summary>
		/// info must not be null: InitializeWithoutPrices reads its properties at once and would
		/// throw NullReferenceException.
		/// </summary>
		public ServiceInfo(ServiceInfo info)
		{
			Initialize(info);
		}

		/// <summary>
		/// Initialisiert alle Members dieser Klasse
		/// </summary>
		/// <param name="info"></param>
		public void Initialize(ServiceInfo info)
		{
			// Members named neither here nor in InitializeWithoutPrices, such as TypeName,
			// SoftwareId, AvailableUnits or InstallationService, keep their defaults on the copy.
			InitializeWithoutPrices(info);

			// IServicePriceData Elements
			Price = info.Price;
			PriceCC = info.PriceCC;
			PaymentMethod = info.PaymentMethod;
			PaymentCycle = info.PaymentCycle;
			AdditionalServiceAmount = info.AdditionalServiceAmount;
			AmountInstallation = info.AmountInstallation;
			AmountUnInstallation = info.AmountUnInstallation;
			AmountRepair = info.AmountRepair;
			// InstallationChargeType is an alias for ChargeType, so this line and the ChargeType
			// assignment below write the same value to the same property.
			InstallationChargeType = info.InstallationChargeType;
			RepairChargeType = info.RepairChargeType;
			UninstallationChargeType = info.UninstallationChargeType;
			InstallationChargeTypeDisplayString = info.InstallationChargeTypeDisplayString;
			RepairChargeTypeDisplayString = info.RepairChargeTypeDisplayString;
			UninstallationChargeTypeDisplayString = info.UninstallationChargeTypeDisplayString;
			AdditionalInstallationCharge = info.AdditionalInstallationCharge;
			// These assign the Guid properties; the ServiceInfoDetail objects behind the interface
			// members are not copied.
			AdditionalInstallationService = info.AdditionalInstallationService;
			AdditionalUninstallationService = info.AdditionalUninstallationService;
			AdditionalRepairService = info.AdditionalRepairService;

			ChargeType = info.ChargeType;
			AdditionalUninstallationCharge = info.AdditionalUninstallationCharge;
			AdditionalRepairCharge = info.AdditionalRepairCharge;
			PaymentCycleDisplayString = info.PaymentCycleDisplayString;
			PaymentMethodDisplayString = info.PaymentMethodDisplayString;
			ChargeInSet = info.ChargeInSet;
		}

		/// <summary>
		/// Copies identity, naming, catalog, notification, combination and rating fields but no
		/// price, payment or charge fields, so those keep whatever this object already holds.
		/// </summary>
		public void InitializeWithoutPrices(ServiceInfo info)
		{
			// allgemeine Infos 
			ServiceName = info.ServiceName;
			ServicePortalName = info.ServicePortalName;
			TargetType = info.TargetType;
			TargetTypeName = info.TargetTypeName;
			CustomFormTypeID = info.CustomFormTypeID;
			CustomFormTypeName = info.CustomFormTypeName;
			ID = info.ID;
			ObjectID = info.ObjectID;
			IconPath = info.IconPath;
			ImagePath = info.ImagePath;
			ServiceID = info.ServiceID;
			AllowIdenticalInstances = info.AllowIdenticalInstances;
			TypeID = info.TypeID;
			CreateMultipleBookings = info.CreateMultipleBookings;
			NotifyServiceRecipients = info.NotifyServiceRecipients;
			NotifyCostCenterDecider = info.NotifyCostCenterDecider;
			NotifyServiceRecipientsForUninstall = info.NotifyServiceRecipientsForUninstall;
			NotifyCostCenterDeciderForUninstall = info.NotifyCostCenterDeciderForUninstall;
			State = info.State;
			Catalog = info.Catalog;

			SSPFormIsOptional = info.SSPFormIsOptional;
			Description = info.Description;
			DescriptionHTML = info.DescriptionHTML;
			CombinedServiceType = info.CombinedServiceType;

			IsMandatory = info.IsMandatory;

			HasRequiredServices = info.HasRequiredServices;
			HasExcludingServices = info.HasExcludingServices;
			RatingsCount = info.RatingsCount;
			AverageRate = info.AverageRate;
			OneFromOptionalRequired = info.OneFromOptionalRequired;
		}

		[DataMember] public Guid TypeID { get; set; }
		[DataMember] public string TypeName { get; set; }
		[DataMember] public bool CreateMultipleBookings { get; set; }
		[DataMember] public bool AllowIdenticalInstances { get; set; }
		/// <summary>
		/// Shares its value with InstallationChargeType; both are data members, so a serialized
		/// message carries the value twice.
		/// </summary>
		[DataMember] public InstallationCharge ChargeType { get; set; }
		/// <summary>
		/// override default installation time for ALL services, where 0 means unuseful flag
		/// </summary>
		[DataMember] public int AmountInstallation { get; set; }
		/// <summary>
		/// override default repair time for ALL services, where 0 means unuseful flag
		/// </summary>
		[DataMember] public int AmountRepair { get; set; }
		[DataMember] public decimal AdditionalServiceAmount { get; set; }
		[DataMember] public Guid AdditionalInstallationService { get; set; }
		[DataMember] public Guid AdditionalUninstallationService { get; set; }
		[DataMember] public Guid AdditionalRepairService { get; set; }

		/// <summary>
		/// These explicit members share names with the Guid properties above but expose the
		/// ServiceInfoDetail objects; the setters use as, so a value that is not a
		/// ServiceInfoDetail is stored as null.
		/// </summary>
		IServicePriceData IServicePriceData.AdditionalInstallationService
		{
			get { return InstallationService; }
			set { InstallationService = value as ServiceInfoDetail; }
		}

		IServicePriceData IServicePriceData.AdditionalUninstallationService
		{
			get { return UnInstallationService; }
			set { UnInstallationService = value as ServiceInfoDetail; }
		}

		IServicePriceData IServicePriceData.AdditionalRepairService
		{
			get { return RepairService; }
			set { RepairService = value as ServiceInfoDetail; }
		}

		/// <summary>
		/// IServiceCostInfo reaches each detail object twice, here under the Additional names and
		/// below under InstallationService, UnInstallationService and RepairService, and both
		/// getters return the same instance.
		/// </summary>
		IServiceCostInfo IServiceCostInfo.AdditionalInstallationService
		{
			get
			{
				return InstallationService;
			}
		}

		IServiceCostInfo IServiceCostInfo.AdditionalUninstallationService
		{
			get
			{
				return UnInstallationService;
			}
		}

		IServiceCostInfo IServiceCostInfo.AdditionalRepairService
		{
			get
			{
				return RepairService;
			}
		}

		[DataMember] public decimal AdditionalInstallationCharge { get; set; }
		[DataMember] public PaymentCycle PaymentCycle { get; set; }
		[DataMember] public string PaymentCycleDisplayString { get; set; }
		[DataMember] public PaymentMethod PaymentMethod { get; set; }
		[DataMember] public string PaymentMethodDisplayString { get; set; }
		[DataMember] public string ServiceName { get; set; }
		[DataMember] public string ServicePortalName { get; set; }
		[DataMember] public string IconPath { get; set; }
		[DataMember] public string ImagePath { get; set; }
		[DataMember] public string TargetTypeName { get; set; }
		[DataMember] public ServiceTargetType TargetType { get; set; }
		[DataMember] public string CustomFormTypeName { get; set; }
		[DataMember] public Guid CustomFormTypeID { get; set; }

		[DataMember] 
		public Guid ID { get; set; }

		/// <summary>
		/// Returns ID; GetObjectId below returns the separate ObjectID.
		/// </summary>
		public Guid GetId()
		{
			return ID;
		}

		public Guid GetObjectId()
		{
			return ObjectID;
		}

		[DataMember] public string ServiceID { get; set; }
		[DataMember] public decimal Price { get; set; }
		[DataMember] public string PriceCC { get; set; }
		[DataMember] public string ChargeTypeDisplayString { get; set; }
		[DataMember] public int State { get; set; }
		[DataMember] public bool CustomFormIsAllowed { get; set; }
		[DataMember] public int AmountUnInstallation { get; set; }
		/// <summary>
		/// Has no storage of its own: reading returns ChargeType and writing replaces it, so
		/// setting either property changes both.
		/// </summary>
		[DataMember] public InstallationCharge InstallationChargeType { get { return ChargeType; } set { ChargeType = value; } }
		[DataMember] public string InstallationChargeTypeDisplayString { get; set; }
		[DataMember] public InstallationCharge UninstallationChargeType { get; set; }
		[DataMember] public string UninstallationChargeTypeDisplayString { get; set; }
		[DataMember] public InstallationCharge RepairChargeType { get; set; }
		[DataMember] public string RepairChargeTypeDisplayString { get; set; }
		[DataMember] public decimal AdditionalUninstallationCharge { get; set; }
		[DataMember] public decimal AdditionalRepairCharge { get; set; }
		/// <summary>
		/// Typed as the subclass ServiceInfoDetail, so a service can nest full service objects for
		/// installation, uninstallation and repair; every interface getter above returns one of
		/// these three.
		/// </summary>
		[DataMember] public ServiceInfoDetail InstallationService { get; set; }
		[DataMember] public ServiceInfoDetail UnInstallationService { get; set; }
		[DataMember] public ServiceInfoDetail RepairService { get; set; }

		IServiceCostInfo IServiceCostInfo.InstallationService => InstallationService;

		IServiceCostInfo IServiceCostInfo.UnInstallationService => UnInstallationService;

		IServiceCostInfo IServiceCostInfo.RepairService => RepairService;

		[DataMember]
		public CatalogInfo Catalog { get; set; }

		/// <summary>
		/// Hands out the CatalogInfo as ICatalogCostInfo, which compiles only because CatalogInfo
		/// implements that interface.
		/// </summary>
		ICatalogCostInfo IServiceCostInfo.Catalog => Catalog;

		[DataMember]
		public bool SSPFormIsOptional { get; set; }

		[DataMember] public Guid SoftwareId { get; set; }
		[DataMember] public int ServiceType { get; set; }
		[DataMember] public string ServiceTypeDisplayString { get; set; }
		[DataMember] public int UninstallationMode { get; set; }
		[DataMember] public int RepairMode { get; set; }
		[DataMember] public int RequiredServicesCount { get; set; }
		[DataMember] public ServicePriceType PriceType { get; set; }
		[DataMember] public decimal ChargeInSet { get; set; }
		[DataMember] public string Description { get; set; }
		[DataMember] public string DescriptionHTML { get; set; }
		[DataMember] public bool PriceAdjusted { get; set; }
		[DataMember] public CombinedServiceType CombinedServiceType { get; set; }
		[DataMember] public int RatingsCount { get; set; }
		[DataMember] public int Rate { get; set; }
		[DataMember] public decimal AverageRate { get; set; }
		[DataMember] public bool AdjustmentBookingIgnoreInstallCharge { get; set; }
		[DataMember] public bool AdjustmentBookingIgnoreUninstallCharge { get; set; }

		/// <summary>
		/// True for any non-zero CombinedServiceType; not serialized itself, but the receiver
		/// recomputes it from the serialized CombinedServiceType.
		/// </summary>
		public bool IsCombinedService { get { return CombinedServiceType != 0; } }
		public bool IsPortal { get; set; }
		/// <summary>
		/// Gibt an ob es sich um ein Pflichtservice handelt
		/// </summary>
		[DataMember] public bool IsMandatory { get; set; }
		[DataMember] public Guid InstanceTypeId { get; set; }

		/// <summary>
		/// Each bound pairs a count with its own SLATimeUnit, so minimum and maximum may use
		/// different units.
		/// </summary>
		[DataMember] public int MinDeliveryTime { get; set; }
		[DataMember] public SLATimeUnit MinDeliveryTimeUnit { get; set; }
		[DataMember] public int MaxDeliveryTime { get; set; }
		[DataMember] public SLATimeUnit MaxDeliveryTimeUnit { get; set; }
		public string DeliveryTime { get; set; }

		[DataMember] public string PrerequisitesAsql { get; set; }

		/// <summary>
		/// InitializeWithoutPrices copies HasRequiredServices and HasExcludingServices but not
		/// RequiredServicesCount or ExcludingServicesCount.
		/// </summary>
		[DataMember] public bool HasRequiredServices { get; set; }
		[DataMember] public bool HasExcludingServices { get; set; }
		[DataMember] public int ExcludingServicesCount { get; set; }
		[DataMember] public bool PricesHidden { get; set; }

		[DataMember] public bool ConsiderTarget { get; set; }
		/// <summary>
		/// gibt an, ob der Kunde alle nötigen Infos bereitstellen kann oder noch 
		/// zusätzliche Infos benötigt
		/// </summary>
		[DataMember] public bool RequireAdditionalInfoForOrdering { get; set; }
		[DataMember] public bool RequireConfiguration { get; set; }
		/// <summary>
		/// wird im Portal zur Anzeige auf der Shoppingseite verwendet 
		/// </summary>
		[DataMember] public bool Featured { get; set; }


		/// <summary>
		/// gibt an wieviele Einheiten dieses Services noch verfügbar sind.
		/// Ist der Wert -1 so bedeutet dies dass sich die Anzahl der verfügbaren Einheiten nicht 
		/// aus der Catalogmitgliedschaft ergibt sondern für jeden Nutzer unbeschränkt ist. 
		/// Ist der Wert -2 so wurde die Einschränkung wegen durch den Application-Parameter deaktiviert.
		/// Ist der Wert 0 so stehen keine Einheiten mehr zur Verfügung.
		/// Besteht die Möglichkeit das Produkt konfigurierbar zu bestellen 
		/// so ist die Verfügbarkeit das Minimum aus den übrig bleibenden möglichen Kombinationen aller Catalogmitgliedschaften.
		/// Ist der Wert gleich -1 so wurde für keine der Catalogmitgliedschaften eine beschränkte Verfügbarkeit festgestellt.
		/// </summary>
		[DataMember] public int AvailableUnits { get; set; }

		[DataMember] public Guid SkuId { get; set; }

		/// <summary>
		/// Liste der benötigten Dienstleistungen
		/// </summary>
		[DataMember] public ServiceInfo[] RequiredServices { get; set; }


		/// <summary>
		/// Liste der ausgeschlossenen Dienstleistungen
		/// </summary>
		[DataMember] public ServiceData[] ExclusiveServices { get; set; }


		/// <summary>
		/// Passende Dienstleistungen
		/// </summary>
		public ServiceInfo[] RelatedServices { get; set; }


		/// <summary>
		/// Bundles, groups and sets are serialized while RelatedServices above is not; each holds
		/// full ServiceInfo objects, so a message can nest services inside services.
		/// </summary>
		[DataMember] public ServiceInfo[] RelatedServiceBundles { get; set; }
		[DataMember] public ServiceInfo[] RelatedServiceGroups { get; set; }

		[DataMember] public ServiceInfo[] RelatedServiceSets { get; set; }

		[DataMember] public ServiceBookingInfo[] RelatedServiceBookings { get; set; }
		[DataMember] public Guid[] RelatedActivitiesId { get; set; }

		[DataMember] public Guid TopCombinedServiceId { get; set; }
		[DataMember] public bool DeclineBookingIfChildBookingsDeclined { get; set; }

		/// <summary>
		/// Copied by InitializeWithoutPrices but not by the ServiceInfoDetail constructor.
		/// </summary>
		[DataMember] public bool OneFromOptionalRequired { get; set; }
	}
}
