/*
 * Ways a problem is recorded; Incident, at 0, is the default.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ProblemEntry
	{
        Incident = 0,
        User = 1,
        EMail = 2,
        EventTrigger = 3
	}
}
