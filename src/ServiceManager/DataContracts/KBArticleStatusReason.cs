/*
 * A single reason, 401, the same code as IncidentCloseReason.ExpirationDateReached.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum KBArticleStatusReason
	{
		ExpirationDateReached = 401
	}
}
