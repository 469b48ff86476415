/*
 * Priorities rising from Without at 0 to High at 3.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ActivityPriority
	{
		Without = 0,
		Low = 1,
		Middle = 2,
		High = 3
	}
}
