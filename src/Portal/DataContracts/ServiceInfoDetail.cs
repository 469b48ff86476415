namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	using System;
	using System.Runtime.Serialization;
	using System.Collections.Generic;

	/// <summary>
	/// Detailierte Informationen über ein Service.
	/// wird unter anderem beim Service Picker verwendet.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ServiceInfoDetail : ServiceInfo, IServiceCostInfo
	{
		/// <summary>
		/// Adds child elements, user availability and total costs to ServiceInfo, and repeats the
		/// IServiceCostInfo mappings from the base class explicitly.
		/// </summary>
		[DataMember] public CombinedServiceElementInfo[] ChildServices { get; set; }
		[DataMember] public bool AvailabeToUser { get; set; }
		[DataMember] public OrderCostsInfo TotalCosts { get; set; }

		/// <summary>
		/// Re-implemented explicitly so that IServiceCostInfo resolves on this class; the results
		/// are the same as the base class mappings.
		/// </summary>
		ICatalogCostInfo IServiceCostInfo.Catalog
		{
			get { return Catalog; }
		}
		IServiceCostInfo IServiceCostInfo.InstallationService
		{
			get { return InstallationService; }
		}
		IServiceCostInfo IServiceCostInfo.UnInstallationService
		{
			get { return UnInstallationService; }
		}
		IServiceCostInfo IServiceCostInfo.RepairService
		{
			get { return RepairService; }
		}
		IServiceCostInfo IServiceCostInfo.AdditionalInstallationService
		{
			get { return InstallationService; }
		}
		IServiceCostInfo IServiceCostInfo.AdditionalUninstallationService
		{
			get { return UnInstallationService; }
		}
		IServiceCostInfo IServiceCostInfo.AdditionalRepairService
		{
			get { return RepairService; }
		}

		public ServiceInfoDetail()
		{
		}

		/// <summary>
		/// A null source yields an empty object instead of throwing. Unlike Initialize, this copies
		/// a chosen subset: the notification flags, the charge-type display strings, the ratings
		/// count, delivery times and the Related arrays are not copied. The arrays that are copied
		/// are shared by reference.
		/// </summary>
		public ServiceInfoDetail(ServiceInfo serviceInfo)
			: this()
		{
			if (serviceInfo == null)
				return;
			AccountingStatus = serviceInfo.AccountingStatus;
			AdditionalInstallationService = serviceInfo.AdditionalInstallationService;
			AdditionalUninstallationService = serviceInfo.AdditionalUninstallationService;
			AdditionalRepairService = serviceInfo.AdditionalRepairService;
			AdditionalInstallationCharge = serviceInfo.AdditionalInstallationCharge;
			AdditionalUninstallationCharge = serviceInfo.AdditionalUninstallationCharge;
			AdditionalRepairCharge = serviceInfo.AdditionalRepairCharge;
			AmountInstallation = serviceInfo.AmountInstallation;
			AmountUnInstallation = serviceInfo.AmountUnInstallation;
			AmountRepair = serviceInfo.AmountRepair;
			AdditionalServiceAmount = serviceInfo.AdditionalServiceAmount;
			AdjustmentBookingIgnoreInstallCharge = serviceInfo.AdjustmentBookingIgnoreInstallCharge;
			AllowIdenticalInstances = serviceInfo.AllowIdenticalInstances;
			AverageRate = serviceInfo.AverageRate;
			Catalog = serviceInfo.Catalog;
			ChargeType = serviceInfo.ChargeType;
			ChargeInSet = serviceInfo.ChargeInSet;
			CombinedServiceType = serviceInfo.CombinedServiceType;
			ConsiderTarget = serviceInfo.ConsiderTarget;
			CreateMultipleBookings = serviceInfo.CreateMultipleBookings;
			Description = serviceInfo.Description;
			DescriptionHTML = serviceInfo.DescriptionHTML;
			ID = serviceInfo.ID;
			ExcludingServicesCount = serviceInfo.ExcludingServicesCount;
			ExclusiveServices = serviceInfo.ExclusiveServices;
			HasRequiredServices = serviceInfo.HasRequiredServices;
			RequiredServices = serviceInfo.RequiredServices;
			IconPath = serviceInfo.IconPath;
			ImagePath = serviceInfo.ImagePath;
			IsMandatory = serviceInfo.IsMandatory;
			ObjectID = serviceInfo.ObjectID;
			PaymentCycle = serviceInfo.PaymentCycle;
			PaymentCycleDisplayString = serviceInfo.PaymentCycleDisplayString;
			PaymentMethod = serviceInfo.PaymentMethod;
			PaymentMethodDisplayString = serviceInfo.PaymentMethodDisplayString;
			Price = serviceInfo.Price;
			PriceAdjusted = serviceInfo.PriceAdjusted;
			PriceCC = serviceInfo.PriceCC;
			PriceType = serviceInfo.PriceType;
			PricesHidden = serviceInfo.PricesHidden;
			ServiceID = serviceInfo.ServiceID;
			ServiceName = serviceInfo.ServiceName;
			ServicePortalName = serviceInfo.ServicePortalName;
			ServiceType = serviceInfo.ServiceType;
			State = serviceInfo.State;
			TargetType = serviceInfo.TargetType;
			TypeID = serviceInfo.TypeID;
			TypeName = serviceInfo.TypeName;
		}
	}

	/// <summary>
	/// Handelt sich bei der Dienstleistung um eines mit benötigten Dienstleistungen, werden die
	/// benötigten geholt und in Objekte vom Typ <see cref="ServiceRequiredServicesInfo" /> gepackt. 
	/// Eine Liste dieser Objekte wird dann geliefert.
	/// für jede dieser benötigten Dienstleistungen wird ein Tab dargestellt.
	/// Im Tab ist die Auswahlliste für die zur benötigten Dienstleistung passenden Objekte.
	/// In der Eigenschaft <see cref="RequiredServices" /> wird die Liste der Elemente für den Tab
	/// gespeichert.
	/// Eigenschaft <see cref="TargetID" /> für das Objekt für das Dienstleistung mit den benötigen 
	/// Dienstleistungen selbst zuständig. Wird dem entsprechend im Tab verwendet.
	/// </summary>
	[Serializable]
	public class ServiceRequiredServicesInfo
	{
		#region Fields

		private string _serviceName;
		private ServiceInfo[] _requiredServices;

		#endregion Fields 

		#region Instance Members



		/// <summary>
		/// die benötigten Dienstleistungen
		/// </summary>
		public ServiceInfo[] RequiredServices
		{
			get { return _requiredServices; }
			set { _requiredServices = value; }
		}

		/// <summary>
		/// die Namen der Dienstleistung deren Benötigung hier behandelt werden
		/// </summary>
		public string ServiceName
		{
			get { return _serviceName; }
			set { _serviceName = value; }
		}



		/// <summary>
		/// das Objekt für das Dienstleistung selbst zuständig ist.
		/// </summary>
		public Guid TargetID { get; set; }



		/// <summary>
		/// Prüft ob sich in der Liste benötigter Dienstleistungen die Dienstleistung unter der 
		/// angegeben Id befindet.
		/// </summary>
		/// <param name="serviceID"></param>
		public bool ContainsService(Guid serviceID)
		{
			// A null list is treated as empty. A null element in the array would throw on info.ID.
			if (_requiredServices == null)
			{
				return false;
			}
			else
			{
				foreach (var info in _requiredServices)
				{
					if (info.ID.Equals(serviceID))
					{
						return true;
					}
				}

				return false;
			}
		}



		/// <summary>
		/// Builds a new array on every call, so the cost is linear in the list length. Duplicates
		/// are not checked, so callers should use ContainsService first if they need uniqueness.
		/// </summary>
		public void AddRequiredServices(ServiceInfo info)
		{
			var services = new List<ServiceInfo>();
			if (_requiredServices != null)
			{
				services.AddRange(_requiredServices);
			}

			services.Add(info);
			_requiredServices = services.ToArray();
		}

		#endregion Instance Members 
	}
}
