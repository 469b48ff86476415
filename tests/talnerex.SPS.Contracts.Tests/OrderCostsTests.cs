/*
 * Checks the derived totals of OrderCostsInfo and which members survive a JSON round trip.
 */
using talnerex.SPS.Contracts.Portal.DataContracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 4: order cost totals.
	/// </summary>
	public class OrderCostsTests
	{
		private static OrderCostsInfo Costs()
		{
			return new OrderCostsInfo
			{
				MonthlyRecurringCosts = 10,
				QuarterlyRecurringCosts = 5,
				SemiAnnualRecurringCosts = 20,
				AnnualRecurringCosts = 100,
				TotalPurchase = 300,
				TotalInstallationCosts = 50,
				TotalHire = 1000
			};
		}

		[Fact]
		public void TotalsAddOneYearOfEveryCycleToTheOneTimeCosts()
		{
			var costs = Costs();

			// Trace: 10 × 12 + 5 × 4 + 20 × 2 + 100 = 280 a year; purchase 300 plus installation
			// 50 = 350; 280 + 350 = 630, so TotalHire is left out of Total.
			Assert.Equal(280, costs.TotalRecurringCostsInOneYear);
			Assert.Equal(350, costs.TotalPurchaseAndOneTimeCosts);
			Assert.Equal(630, costs.Total);
		}

		[Fact]
		public void YearlyTotalIsRecomputedFromTheWire()
		{
			var costs = Costs();
			costs.CurrencyCode = "EUR";
			costs.CurrencySymbol = "€";
			// The sent yearly total is edited to 999, yet the receiver reports 280, so the value
			// is recomputed from the cycle amounts; TotalHire and the currency fields are not
			// sent, and a message with only the yearly total reads 0.
			var json = DataContractWireTests.ToJson(costs).Replace("\"TotalRecurringCostsInOneYear\":280", "\"TotalRecurringCostsInOneYear\":999");
			Assert.Contains("999", json);

			var received = DataContractWireTests.FromJson<OrderCostsInfo>(json);

			Assert.Equal(280, received.TotalRecurringCostsInOneYear);
			Assert.Equal(630, received.Total);
			Assert.Equal(0, received.TotalHire);
			Assert.Null(received.CurrencyCode);
			Assert.Null(received.CurrencySymbol);
			Assert.Equal(0, DataContractWireTests.FromJson<OrderCostsInfo>("{\"TotalRecurringCostsInOneYear\":999}").TotalRecurringCostsInOneYear);
		}
	}
}
