/*
 * Incident close reasons use codes from 401 to 427 plus 10001 and 10010. Declaration order differs
 * from numeric order, so a value must be matched by its number.
 */
using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Portal - Incident Close Reasons
	/// </summary>
	public enum IncidentCloseReason
	{
		ExpirationDateReached = 401,
		Aborted = 412,
		DirectlySolved = 408,
		Solved = 402,
		Workaround = 403,
		KnownError = 404,
		NotReproducible = 405,
		Duplicate = 406,
		Obsolete = 409,
		RFCCreated = 410,
		Other = 407,
		WaitingForCustomerAcceptance = 426,
		Resolved = 427,
		Canceled = 10001,
		Completed = 10010
	}
}
