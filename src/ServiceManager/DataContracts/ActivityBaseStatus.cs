/*
 * Activity base statuses; 2 is skipped, and Closed is 0x103, which is 259.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ActivityBaseStatus
	{
		New = 0,
		Assigned = 1,
		InProgress = 0x03,
		OnHold = 0x04,
		Closed = 0x103
	}
}
