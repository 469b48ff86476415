/*
 * Notification modes; NotSet, at 0, is the default value.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ActivityNotificationMode
	{
		NotSet = 0,
		Always = 1,
		CreateAndClose = 2,
		Never = 3
	}
}
