using System;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	///<summary>
	/// Lightweight interface for service price and cost retrieving.
	///</summary>
	public interface IServiceCostInfo
	{
		/// <summary>
		/// Read-only view of the price data; IServicePriceData is the settable counterpart.
		/// </summary>
		Guid TypeID { get; }
		/// <summary>
		/// Supplies the currency code through ICatalogCostInfo.
		/// </summary>
		ICatalogCostInfo Catalog { get; }
		PaymentMethod PaymentMethod { get; }
		PaymentCycle PaymentCycle { get; }
		/// <summary>
		/// Amount in the currency named by PriceCC.
		/// </summary>
		decimal Price { get; }
		string PriceCC { get; }
		bool PriceAdjusted { get; }
		ServicePriceType PriceType { get; }
		decimal ChargeInSet { get; }
		int AmountInstallation { get; }
		decimal AdditionalInstallationCharge { get; }
		/// <summary>
		/// Nested service cost info; chains may go several levels deep, so code that walks them
		/// must stop at null.
		/// </summary>
		IServiceCostInfo AdditionalInstallationService { get; }
		int AmountUnInstallation { get; }
		IServiceCostInfo AdditionalUninstallationService { get; }
		int AmountRepair { get; }
		IServiceCostInfo AdditionalRepairService { get; }
		decimal AdditionalUninstallationCharge { get; }
		decimal AdditionalRepairCharge { get; }
		InstallationCharge InstallationChargeType { get; }
		InstallationCharge UninstallationChargeType { get; }
		InstallationCharge RepairChargeType { get; }
		bool PricesHidden { get; }
		IServiceCostInfo InstallationService { get; }
		IServiceCostInfo UnInstallationService { get; }
		IServiceCostInfo RepairService { get; }
	}

	///<summary>
	/// Lightweight interface for service booking price and cost retrieving.
	///</summary>
	public interface IServiceBookingCostInfo
	{
		BookingApprovalStatus ApprovalStatus { get; }
		decimal AdditionalInstallationCharge { get; }
		/// <summary>
		/// Unlike IServiceCostInfo, this is a flag and not a nested service.
		/// </summary>
		bool AdditionalInstallationService { get; }
		InstallationCharge ChargeType { get; }
		PaymentMethod PaymentMethod { get; }
		/// <summary>
		/// Raw int order type; no enum is bound to it here.
		/// </summary>
		int OrderType { get; }
		int OrderAmount { get; }
		decimal Price { get; }
		string CurrencyCode { get; }
		PaymentCycle PaymentCycle { get; }
		ServicePriceType PriceType { get; }
		decimal Surcharge { get; }
		Guid ObjectID { get; }
		/// <summary>
		/// Parent and ChildServices form a tree; Parent is expected to be null at the root.
		/// </summary>
		IServiceBookingCostInfo Parent { get; }
		IServiceBookingCostInfo[] ChildServices { get; }
		IServiceCostInfo Service { get; }
	}

	///<summary>
	/// Lightweight interface for catalog price and cost retrieving.
	///</summary>
	public interface ICatalogCostInfo
	{
		string CurrencyCode { get; }
	}

	/// <summary>
	/// Describes a single service price data (refering to the cost, the booking context the service is used in and multi currency).
	/// </summary>
	public interface IServicePriceData
	{
		/// <summary>
		/// An id exposed through a method rather than a property, so it is left out of
		/// property-based binding.
		/// </summary>
		Guid GetId();

		CatalogInfo Catalog { get; set; }

		PaymentMethod PaymentMethod { get; set; }

		PaymentCycle PaymentCycle { get; set; }

		decimal Price { get; set; }

		string PriceCC { get; set; }

		bool PriceAdjusted { get; set; }

		ServicePriceType PriceType { get; set; }

		decimal ChargeInSet { get; set; }

		string PaymentCycleDisplayString { get; set; }

		string PaymentMethodDisplayString { get; set; }

		int AmountInstallation { get; set; }

		decimal AdditionalInstallationCharge { get; set; }

		/// <summary>
		/// Recursive reference to another price data, following the same shape as IServiceCostInfo.
		/// </summary>
		IServicePriceData AdditionalInstallationService { get; set; }

		IServicePriceData AdditionalUninstallationService { get; set; }

		IServicePriceData AdditionalRepairService { get; set; }

		decimal AdditionalUninstallationCharge { get; set; }

		decimal AdditionalRepairCharge { get; set; }

		InstallationCharge InstallationChargeType { get; set; }

		InstallationCharge UninstallationChargeType { get; set; }

		InstallationCharge RepairChargeType { get; set; }

		bool PricesHidden { get; set; }
	}

	/// <summary>
	/// Represents the average rate and ratings count of the service.
	/// </summary>
	public interface IServiceRateData
	{
		Guid GetId();

		/// <summary>
		/// The average of all ratings, with RatingsCount as its weight; a count of zero means there
		/// is no meaningful average.
		/// </summary>
		decimal AverageRate { get; set; }

		int RatingsCount { get; set; }
	}

	/// <summary>
	/// Describes a single service common fields that are used for FE customize catalog behavior.
	/// </summary>
	public interface IServiceCommon
	{
		Guid GetId();

		Guid GetObjectId();

		/// <summary>
		/// This flag is kept alongside RequiredServicesCount; both must be updated together to stay
		/// consistent.
		/// </summary>
		bool HasRequiredServices { set; get; }

		int RequiredServicesCount { set; get; }

		bool HasExcludingServices { set; get; }

		int ExcludingServicesCount { set; get; }

		ServiceTargetType TargetType { set; get; }

		/// <summary>
		/// Relevant when the service needs a custom form;
		/// AddToCartErrorCode.ServicesMissingCustomForm covers the case where it is missing.
		/// </summary>
		Guid CustomFormTypeID { set; get; }

		bool RequireConfiguration { set; get; }

		bool RequireAdditionalInfoForOrdering { set; get; }

	}		
}
