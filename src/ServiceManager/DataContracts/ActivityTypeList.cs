/*
 * Activity types numbered 1 to 6, so 0 matches no member.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ActivityTypeList
	{
		Dispatching = 1,
		Investigation = 2,
		Recording = 3,
		Resolution = 4,
		Administration = 5,
		Other = 6
	}
}
