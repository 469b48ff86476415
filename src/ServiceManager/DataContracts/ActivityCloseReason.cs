/*
 * Activity close reasons, holding the single code 411.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ActivityCloseReason
	{
		Retracted = 411
	}
}
