using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Valnonex.PerformanceMonitoring.Contracts
{
	/// <summary>
	/// Defines the contract of the Performance Management web service.
	/// </summary>
	[ServiceContract]
	public interface IPerformanceManagementService
	{
		/// <summary>
		/// Creates a new test run and starts the timer.
		/// </summary>
		/// <param name="testRunInfo">Information necessary to create a test run.</param>
		/// <returns>Returns the test run identifier.</returns>
		[OperationContract]
		[WebInvoke(Method = "POST",
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		[FaultContract(typeof(PerformanceManagementFault))]
		string CreateTestRun(TestRunInfo testRunInfo);

		/// <summary>
		/// Stops the test run.
		/// </summary>
		/// <param name="testRunId">The test run ID returned by 'CreateTestRun' method.</param>
		[OperationContract]
		[WebGet(UriTemplate = "StopTestRun?testRunId={testRunId}",
			RequestFormat = WebMessageFormat.Json)]
		[FaultContract(typeof(PerformanceManagementFault))]
		void StopTestRun(string testRunId);

		/// <summary>
		/// Flushes collected performance data to the test run.
		/// </summary>
		/// <param name="perfomanceDataEntries">List of performance data entries.</param>
		[OperationContract(IsOneWay = true)]
		[WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json)]
		void FlushData(PerformanceDataEntry[] perfomanceDataEntries);
	}
}
