using talnerex.SPS.Contracts.LicenseManager;

namespace talnerex.SPS.Contracts.LicenseManager
{
	///<summary>
	/// Defines license management service operations.
	///</summary>
	public interface IDemandsProcessingService
	{
		///<summary>
		/// Processes license state demands from a .csv file; generated using BI (Business Inteligence).
		///</summary>
		///<param name="demandsFilePath">Full name of the .csv file.</param>
		///<param name="userRelevantStatuses">User status ids.</param>
		///<param name="softwareRelevantStatuses">Software status ids.</param>
		///<param name="assetRelevantStatuses">Asset status ids.</param>
		///<param name="enableConfirmationMode">Determines the processing mode, false - automatic, true &amp; default - confirmation.</param>
		///<returns>Processing output.</returns>
		string Process(string demandsFilePath,
			int[] userRelevantStatuses,
			int[] softwareRelevantStatuses,
			int[] assetRelevantStatuses,
			bool enableConfirmationMode);
	}
}
