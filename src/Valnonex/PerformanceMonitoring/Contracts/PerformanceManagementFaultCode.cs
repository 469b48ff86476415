using System.Runtime.Serialization;

namespace Valnonex.PerformanceMonitoring.Contracts
{
	#region enum PerformanceManagementFaultCode

	/// <summary>
	/// Web service struct error codes constants.
	/// </summary>
	[DataContract]
	public enum PerformanceManagementFaultCode
	{
		/// <summary>
		/// Web service internal server error code.
		/// </summary>
		[EnumMember]ServerError = 100,

		/// <summary>
		/// An error code showing that specified test run couldn't be found.
		/// </summary>
		[EnumMember]TestRunNotFound
	}

	#endregion
}
