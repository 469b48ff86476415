/*
 * Problem close reasons reuse the incident codes, except KnownError, which is 413 here and not
 * 404.
 */
using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ProblemCloseReason
	{
        DirectlySolved = 408,
        Solved = 402,
        Workaround = 403,
        KnownError = 413,
		Other = 407,
		Obsolete = 409,
        RFCCreated = 410,
        Aborted = 412
	}
}
