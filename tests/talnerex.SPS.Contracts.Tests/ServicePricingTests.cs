/*
 * Checks the pricing side of the service catalogue contracts: how payment text and payment labels
 * are built, how interface views map onto concrete properties, and which fields each copy path
 * carries over. Most facts start from PricedService, a fully filled hire service. They then
 * compare a copy, a view or a changed object against it. Each fact builds its own objects, so no
 * state is shared between tests.
 */
using System;
using talnerex.SPS.Contracts.Portal.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 5: service catalogue pricing, its interface views and copies.
	/// </summary>
	public class ServicePricingTests
	{
		/// <summary>
		/// Every field the copy tests look at is set to a non-default value, so a field that a copy
		/// path skips shows up as 0, null or false. ID is new on each call, so two fixtures are
		/// never the same service.
		/// </summary>
		private static ServiceInfo PricedService()
		{
			return new ServiceInfo
			{
				ID = Guid.NewGuid(),
				ServiceName = "Laptop",
				TypeName = "Hardware",
				PaymentMethod = PaymentMethod.Hire,
				PaymentCycle = PaymentCycle.Monthly,
				PaymentMethodDisplayString = "Hire",
				PaymentCycleDisplayString = "Monthly",
				Price = 49.9m,
				PriceCC = "EUR",
				AmountInstallation = 2,
				NotifyCostCenterDecider = true,
				RatingsCount = 7,
				Rate = 4,
				AvailableUnits = 3,
				MinDeliveryTime = 5,
				InstallationService = new ServiceInfoDetail { ServiceName = "Setup" }
			};
		}

		#region Payment text

		[Fact]
		public void PaymentShowsTheCycleOnlyForHire()
		{
			var service = PricedService();
			// For a hire service, Payment joins the method and cycle display strings with ", ".
			// After the switch to Purchase, only the method text remains.
			Assert.Equal("Hire, Monthly", service.Payment);
			service.PaymentMethod = PaymentMethod.Purchase;
			service.PaymentMethodDisplayString = "Purchase";
			Assert.Equal("Purchase", service.Payment);

			// ServiceData has no cycle display string here, so the expected text keeps a trailing
			// separator.
			var data = new ServiceData { PaymentMethod = PaymentMethod.Hire, PaymentMethodDisplayString = "Hire" };
			Assert.Equal("Hire, ", data.Payment);
			// The display string is left as "Hire", and Payment still returns "Hire", so the text
			// follows the display string rather than the enum.
			data.PaymentMethod = PaymentMethod.Purchase;
			Assert.Equal("Hire", data.Payment);
		}

		[Fact]
		public void PaymentLabelPrefersInstallationThenPurchaseThenRecurring()
		{
			var data = new ServiceData();
			// The arguments are three labels followed by three amounts. When every amount is zero,
			// no label is chosen and PaymentLabel stays null.
			data.SetPaymentLabel("year", "once", "install", 0, 0, 0);
			Assert.Null(data.PaymentLabel);

			// Trace: with a recurring amount of 120 only, the label is "year". Adding a purchase
			// amount of 10 gives "once". Adding an installation amount of 50 gives "install".
			data.SetPaymentLabel("year", "once", "install", 120, 0, 0);
			Assert.Equal("year", data.PaymentLabel);
			data.SetPaymentLabel("year", "once", "install", 120, 10, 0);
			Assert.Equal("once", data.PaymentLabel);
			data.SetPaymentLabel("year", "once", "install", 120, 10, 50);
			Assert.Equal("install", data.PaymentLabel);
			// When no amount is positive (0 and -1), the earlier label is kept instead of being
			// cleared.
			data.SetPaymentLabel("year2", "once2", "install2", 0, -1, 0);
			Assert.Equal("install", data.PaymentLabel);
		}

		#endregion

		#region Interface views

		[Fact]
		public void PriceDataSettersKeepOnlyTheirOwnType()
		{
			IServicePriceData info = new ServiceInfo();
			var detail = new ServiceInfoDetail();
			// The interface setters take the wider type, but ServiceInfo keeps a ServiceInfoDetail
			// and drops a ServiceData, so RepairService stays null.
			info.AdditionalInstallationService = detail;
			info.AdditionalRepairService = new ServiceData();
			Assert.Same(detail, ((ServiceInfo)info).InstallationService);
			Assert.Same(detail, info.AdditionalInstallationService);
			Assert.Null(((ServiceInfo)info).RepairService);

			IServicePriceData data = new ServiceData();
			var other = new ServiceData();
			// ServiceData works the other way round: it keeps a ServiceData and ignores a
			// ServiceInfoDetail.
			data.AdditionalUninstallationService = other;
			data.AdditionalInstallationService = new ServiceInfoDetail();
			Assert.Same(other, ((ServiceData)data).AdditionalUninstallationService);
			Assert.Null(((ServiceData)data).AdditionalInstallationService);
		}

		[Fact]
		public void CostInfoMapsAdditionalServicesToTheDetails()
		{
			var service = PricedService();
			// On ServiceInfo this property is a Guid, not the detail object. The interface view
			// still returns the fixture's InstallationService.
			service.AdditionalInstallationService = Guid.NewGuid();
			service.UnInstallationService = new ServiceInfoDetail();
			var detail = new ServiceInfoDetail { RepairService = new ServiceInfoDetail(), Catalog = new CatalogInfo() };

			IServiceCostInfo view = service;
			Assert.Same(service.InstallationService, view.AdditionalInstallationService);
			Assert.Same(service.UnInstallationService, view.AdditionalUninstallationService);
			Assert.Null(view.AdditionalRepairService);
			IServiceCostInfo detailView = detail;
			Assert.Same(detail.RepairService, detailView.AdditionalRepairService);
			Assert.Same(detail.RepairService, detailView.RepairService);
			Assert.Same(detail.Catalog, detailView.Catalog);
		}

		[Fact]
		public void BookingCostViewReachesParent()
		{
			var parent = new ServiceBookingInfo();
			var child = new ServiceBookingInfo { Parent = parent };
			parent.ChildServices = new[] { child };

			IServiceBookingCostInfo view = child;
			Assert.Same(parent, view.Parent);
			Assert.Same(child, ((IServiceBookingCostInfo)parent).ChildServices[0]);
		}

		#endregion

		#region Copies

		[Fact]
		public void CopyConstructorCopiesGeneralAndPriceData()
		{
			var source = PricedService();

			// The assertions below expect identity, name, price, currency, cycle, installation
			// amount, decider flag and ratings count to be copied. Rate, AvailableUnits,
			// MinDeliveryTime and InstallationService are expected to stay at their defaults.
			var copy = new ServiceInfo(source);

			Assert.Equal(source.ID, copy.ID);
			Assert.Equal("Laptop", copy.ServiceName);
			Assert.Equal(49.9m, copy.Price);
			Assert.Equal("EUR", copy.PriceCC);
			Assert.Equal(PaymentCycle.Monthly, copy.PaymentCycle);
			Assert.Equal(2, copy.AmountInstallation);
			Assert.True(copy.NotifyCostCenterDecider);
			Assert.Equal(7, copy.RatingsCount);
			Assert.Equal(0, copy.Rate);
			Assert.Equal(0, copy.AvailableUnits);
			Assert.Equal(0, copy.MinDeliveryTime);
			Assert.Null(copy.InstallationService);
		}

		[Fact]
		public void InitializeWithoutPricesLeavesPricesAlone()
		{
			var target = new ServiceInfo { Price = 1m, PriceCC = "USD" };

			// General data is copied, but the target keeps its own Price and PriceCC.
			// PaymentMethod keeps its default, which the test expects to be Purchase.
			target.InitializeWithoutPrices(PricedService());

			Assert.Equal("Laptop", target.ServiceName);
			Assert.True(target.NotifyCostCenterDecider);
			Assert.Equal(1m, target.Price);
			Assert.Equal("USD", target.PriceCC);
			Assert.Equal(PaymentMethod.Purchase, target.PaymentMethod);

			target.Initialize(PricedService());
			Assert.Equal(49.9m, target.Price);
			Assert.Equal(PaymentMethod.Hire, target.PaymentMethod);
		}

		[Fact]
		public void DetailCopiesItsSubsetOfTheService()
		{
			var source = PricedService();

			// The detail takes name, type, price and payment text. It leaves out the decider flag,
			// ratings count, delivery time and installation service.
			var detail = new ServiceInfoDetail(source);

			Assert.Equal("Laptop", detail.ServiceName);
			Assert.Equal("Hardware", detail.TypeName);
			Assert.Equal(49.9m, detail.Price);
			Assert.Equal("Hire, Monthly", detail.Payment);
			Assert.False(detail.NotifyCostCenterDecider);
			Assert.Equal(0, detail.RatingsCount);
			Assert.Equal(0, detail.MinDeliveryTime);
			Assert.Null(detail.InstallationService);

			// A null source gives an empty detail instead of an exception.
			var empty = new ServiceInfoDetail(null);
			Assert.Equal(Guid.Empty, empty.ID);
			Assert.Null(empty.ServiceName);
		}

		#endregion

		[Fact]
		public void RequiredServicesGrowAndAreFoundById()
		{
			var required = new ServiceRequiredServicesInfo();
			var first = PricedService();
			Assert.False(required.ContainsService(first.ID));

			required.AddRequiredServices(first);
			// The same service added twice is stored twice, so the count after three calls is 3.
			required.AddRequiredServices(first);
			required.AddRequiredServices(new ServiceInfo { ID = Guid.NewGuid() });

			Assert.Equal(3, required.RequiredServices.Length);
			Assert.True(required.ContainsService(first.ID));
			Assert.False(required.ContainsService(Guid.NewGuid()));
		}
	}
}
