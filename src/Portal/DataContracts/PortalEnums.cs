using System;
using System.Runtime.Serialization;


namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	/// <summary>
	/// Indicates the state of a portfolio item. Values duplicate of PortfolioItem.GetActiveStateIds.
	/// </summary>
	public enum PortfolioState
	{
		/// <summary>
		/// These values must match PortfolioItem.GetActiveStateIds; changing one here without the
		/// other breaks state matching.
		/// </summary>
		InPreparation = 1000,
		Released = 1001,
		Blocked = 1002,
		Quitted = 1003
	}

	/// <summary>
	/// Indicates the state of an article.
	/// </summary>
	public enum ArticleState
	{
		/// <summary>
		/// Article states use the 1010 range, kept apart from the portfolio states in the 1000
		/// range.
		/// </summary>
		NotDefined = 1010,
		Announced = 1011,
		Active = 1012,
		Discontinued = 1013,
		Blocked = 1014
	}

	/// <summary>
	/// Represents an approved catalog order.
	/// </summary>
	public enum FinalOrderState
	{
		/// <summary>
		/// Values share the numbering of OrderState. Waiting and Submitted are both 1040, and
		/// Accepted and Approved are both 1042. Canceled here is 1048, the same as
		/// OrderState.Withdrawn, not OrderState.Canceled, which is 1052.
		/// </summary>
		Waiting = 1040,
		Accepted = 1042,
		Rejected = 1043,
		Ordered = 1047,
		Canceled = 1048
	}

	/// <summary>
	/// Contains info about single approval or contract task outcome.
	/// </summary>
	public enum ApprovalTaskCloseReason
	{
		/// <summary>
		/// Close reasons use the 10000 range, separate from ApprovalTaskState, which starts at
		/// 10022.
		/// </summary>
		Approved = 10000,
		Canceled = 10001,
		Rejected = 10002,
		Obsolete = 10003,
		PartiallyApproved = 10004
	}

	/// <summary>
	/// Contains info about single approval or contract task state.
	/// </summary>
	public enum ApprovalTaskState
	{
		/// <summary>
		/// Only two states are listed; the numbers are not contiguous.
		/// </summary>
		InProgress = 10022,
		Closed = 10024
	}

	/// <summary>
	/// Used for splitting orders in <see cref="talnerex.Sps.Catalog.ServiceLogic.CatalogOrder"/> by object's workflow states.
	/// </summary>
	public enum OrderState
	{
		/// <summary>
		/// These are workflow state ids and the numbering has gaps, so do not treat the values as
		/// an index.
		/// </summary>
		Submitted = 1040,
		Approved = 1042,
		Declined = 1043,
		Provisioned = 1045,
		ProvisioningFailed = 1046,
		Withdrawn = 1048,
		Fulfilled = 1049,
		AcceptanceDenied = 1051,
		Canceled = 1052
	}

	/// <summary>
	/// Specifies the user's rights to approve or decide about orders.
	/// </summary>
	public enum OrderRights
	{
		/// <summary>
		/// Show's only own user's fragment.
		/// </summary>
		Restricted = 0,

		/// <summary>
		/// Show's all users.
		/// </summary>
		View = 1,

		/// <summary>
		/// With all rights of previous assignments.
		/// </summary>
		Decide = 2,
	}

	/// <summary>
	/// Represents an progress chain state that is hepl to more detailed report about order's booking processing.
	/// </summary>
	public enum ProvisioningState
	{
		/// <summary>
		/// Zero is Pending, so a default value reads as pending.
		/// </summary>
		Pending = 0,
		InProgress = 1,
		Successful = 2,
		Failed = 3
	}

	/// <summary>
	/// Holds the reason why the order can't combined.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum AddToCartErrorCode
	{
		/// <summary>
		/// No errors.
		/// </summary>
		Undefined,

		/// <summary>
		/// Shopping cart already has items.
		/// </summary>
		CartItemsAreEmpty,

		/// <summary>
		/// Require additional services.
		/// </summary>
		RequireAdditionalServices,

		/// <summary>
		/// Excluding booking already in installation.
		/// </summary>
		ExcludingServicesInWorkplace,

		/// <summary>
		/// Excluding booking already in cart.
		/// </summary>
		ExcludingServicesInCart,

		/// <summary>
		/// Excluding each other service.
		/// </summary>
		ExcludingEachOtherServices,

		/// <summary>
		/// Adding a service with use default workspace assignments.
		/// </summary>
		ServicesMissingTarget,

		/// <summary>
		/// Adding a service with use custom form type assignments.
		/// </summary>
		ServicesMissingCustomForm,

		/// <summary>
		/// Everything gone fine.
		/// </summary>
		Success,

		/// <summary>
		/// Combined service has no required service bookings to be prepared.
		/// </summary>
		CombinedServiceMisconfiguration
	}

	/// <summary>
	/// Holds the result of the check whether a booking can be rebooked.
	/// </summary>
	[Serializable]
	public enum CheckRebookResult
	{
		/// <summary>
		/// Zero is Undefined, so a value that was never set does not read as Success.
		/// </summary>
		Undefined = 0,
		Success = 1,
		ExcludingBookingsExists = 2,
		RequiredBookingsExists = 3,
		WhereBookingsAreRequiredExists = 4
	}

	/// <summary>
	/// Represents an approval state of service booking.
	/// </summary>
	public enum BookingApprovalStatus
	{
		/// <summary>
		/// Zero is Open, so a new booking defaults to an open approval.
		/// </summary>
		Open = 0,
		Approved = 1,
		Declined = 2,
		Withdrawn = 3,
		/// <summary>
		/// This enum group is used when booking was created automatically during order's instalation (ordering of required service).
		/// </summary>
		Canceled = 4,
	}

	/// <summary>
	/// Specifies the booking's provisioning state. 
	/// </summary>
	public enum BookingProvisioningStatus
	{
		/// <summary>
		/// Zero is Pending; the values are ordinal and independent of OrderState.
		/// </summary>
		Pending = 0,
		Provisioned = 1,
		ProvisioningFailed = 2,
		Canceled = 3,
	}

	/// <summary>
	/// Represent the acceptance status of a booking.
	/// </summary>
	public enum BookingAcceptanceStatus
	{
		/// <summary>
		/// Zero is Pending, which is the default state for acceptance.
		/// </summary>
		Pending = 0,
		Accepted = 1,
		Denied = 2,
		Canceled = 3,
	}

	/// <summary>
	/// Specifies the booking's accounting state. 
	/// </summary>
	public enum BookingAccountingStatus
	{
		/// <summary>
		/// Zero is Pending, which is the default state for accounting.
		/// </summary>
		Pending = 0,
		Accounted = 1,
		Dropped = 2,
		Canceled = 3,
	}

	/// <summary>
	/// Contains available combined service types.
	/// </summary>
	[DataContract]
	public enum CombinedServiceType
	{
		/// <summary>
		/// The values are implicit, 0 through 3, so reordering members changes the serialized
		/// numbers.
		/// </summary>
		Service,
		Bundle,
		ConfigurationGroup,
		ServiceSet
	}

	/// <summary>
	/// Defines an enhanced status of installation charges for services with booking.
	/// </summary>
	[DataContract]
	public enum InstallationCharge
	{
		/// <summary>
		/// No charge for installation is involved.
		/// </summary>
		[EnumMember]Included,

		/// <summary>
		/// An additional one time charge for installation is involved.
		/// </summary>
		[EnumMember]AdditionalCharge,

		/// <summary>
		/// An additional service for installation is involved; install/uninstall and repair use the same charge methodology.
		/// </summary>
		[EnumMember]AdditionalService
	}

	/// <summary>
	/// The method of payment you plan to use.
	/// In an order the payment method determines the next order state after provision.
	/// </summary>
	[DataContract]
	public enum PaymentMethod
	{
		/// <summary>
		/// The one time purchase of this service.
		/// </summary>
		Purchase,

		/// <summary>
		/// A recurring rent of this service.
		/// </summary>
		Hire,

		/// <summary>
		/// A service provided/sponsored by a manager for free.
		/// </summary>
		FreeOfCharge
	}

	/// <summary>
	/// In case of the payment method "rents" you can either define nonrecurring
	/// payment or a specific peroid in months between payments.
	/// </summary>
	[DataContract]
	public enum PaymentCycle
	{
		/// <summary>
		/// No recurring payments
		/// available with payment method 'purchase' only
		/// </summary>
		Nonrecurring = 0,

		/// <summary>
		/// Each value is the number of months between payments, so Quarterly = 3 gives four
		/// payments a year.
		/// </summary>
		Monthly = 1,
		Quarterly = 3,
		SemiAnnual = 6,
		Annual = 12,
	}

	/// <summary>
	/// The context of charge of this service.
	/// </summary>
	[DataContract]
	[Serializable]
	public enum ServicePriceType
	{
		/// <summary>
		/// The service must be ordered as additonal charge for another service.
		/// </summary>
		AdditionalCharge = 20,

		/// <summary>
		/// If ordered independently from another service, no additional service charge is applied.
		/// </summary>
		AsSingleService = 30,

		/// <summary>
		/// The service is included in the set charge and is not orderable independently.
		/// </summary>
		IncludedInSetPrice = 10,

		/// <summary>
		/// The service is charged separately on top of the set charge and an additional service charge.
		/// The service is neither orderable nor visible standalone.
		/// </summary>
		AsSingleServiceWithSurcharge = 40
	}

	/// <summary>
	/// Specifies the type of target to be assigned, handled or applied to.
	/// </summary>
	[DataContract]
	[Serializable]
	public enum ServiceTargetType
	{
		/// <summary>
		/// Service doesn't need target.
		/// </summary>
		NoTargetRequired = 0,

		/// <summary>
		/// Service need AD-Account target.
		/// </summary>
		ADAccount = 10,

		/// <summary>
		/// Service needs a computer target.
		/// </summary>
		Computer = 20,

		/// <summary>
		/// Either an AD account or a computer is accepted as target.
		/// </summary>
		ADAccountOrComputer = 30,

		/// <summary>
		/// The error flag makes any use of MobileDevice a compile error; 40 stays reserved so
		/// stored values keep their meaning.
		/// </summary>
		[Obsolete("Use Computer target type instead", true)]
		MobileDevice = 40,

		/// <summary>
		/// Service needs an AAD account target.
		/// </summary>
		AADAccount = 50
	}

	/// <summary>
	/// Specifies the service apply cost center from.
	/// </summary>
	public enum ServiceApplyCostCenterFrom
	{
		/// <summary>
		/// Apply service cost center from recipient primarycostcenter
		/// </summary>
		Recipient = 10,

		/// <summary>
		/// Apply service cost center from instance or target primarycostcenter
		/// </summary>
		InstanceOrTarget = 20
	}
}
