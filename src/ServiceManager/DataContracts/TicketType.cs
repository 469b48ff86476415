/*
 * Ticket type codes 0 to 6; they differ from GlobalConfigurationTicketType, where Incident is 1.
 */
using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	[Serializable()]
	public enum TicketType
	{
        Incident = 0,
        Problem = 1,
        Change = 2,
        Task = 3,
        ApprovalTask = 4,
        Ticket = 5,
        ServiceRequest = 6
	}
}
