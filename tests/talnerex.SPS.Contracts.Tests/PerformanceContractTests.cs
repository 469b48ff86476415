/*
 * Checks the log text of TestRunProperty and PerformanceManagementFault, the fault's default code
 * and message, and that PerformanceDataEntry keeps each constructor argument.
 */
using System;
using Valnonex.PerformanceMonitoring.Contracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 11: performance monitoring contracts.
	/// </summary>
	public class PerformanceContractTests
	{
		[Fact]
		public void PropertiesAndFaultsPrintForTheLog()
		{
			// The property prints as name = value, with empty sides when unset; a fault prints its
			// numeric code, a colon and its message.
			Assert.Equal("cpu = 4", new TestRunProperty("cpu", "4").ToString());
			Assert.Equal(" = ", new TestRunProperty().ToString());
			Assert.Equal("101: no run", new PerformanceManagementFault(PerformanceManagementFaultCode.TestRunNotFound, "no run").ToString());
		}

		[Fact]
		public void FaultDefaultsToAServerError()
		{
			var fault = new PerformanceManagementFault();

			Assert.Equal(PerformanceManagementFaultCode.ServerError, fault.FaultCode);
			Assert.Equal("100: Service encountered an error", fault.ToString());
		}

		[Fact]
		public void DataEntryStoresEachArgumentInItsMember()
		{
			var time = new DateTime(2026, 7, 1, 12, 0, 0);
			var data = new[] { new TestRunProperty("ms", "12") };

			var entry = new PerformanceDataEntry("run", "activity", "process", "component", "login", time, data);

			Assert.Equal(new[] { "run", "activity", "process", "component", "login" },
				new[] { entry.TestRunId, entry.ActivityContextId, entry.ProcessContextId, entry.ComponentId, entry.Description });
			Assert.Equal(time, entry.Time);
			// Data is kept by reference, not copied.
			Assert.Same(data, entry.Data);
		}
	}
}
