/*
 * Change states run from 10001 to 10014 in declaration order, so the default value 0 is not a
 * valid state.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Provides the change state.
    /// </summary>
	public enum ChangeState
	{
		New = 10001,
		Agreed = 10002,
		AnalysisPending = 10003,
		Analysed = 10004,
		ApprovalPending = 10005,
		Approved = 10006,
		ImplementationPending = 10007,
		Implemented = 10008,
		TestsPending = 10009,
		Tested = 10010,
		Released = 10011,
		ReviewPending = 10012,
		Closed = 10013,
		OnHold = 10014
	}
}
