/*
 * Enumerations for global configuration: ticket types, mailbox status, mail folder and server
 * types, and fail time units.
 */
using System;
using talnerex.SPS.Contracts.ServiceManager.ServiceContracts;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches no member. Incident, Problem and
	/// Task are tied to their info contract and service interface through TicketTypeMetadata.
	/// </summary>
	public enum GlobalConfigurationTicketType
	{
		[TicketTypeMetadata(typeof(IncidentInfo), typeof(IIncidentService))]
		Incident = 1,
		[TicketTypeMetadata(typeof(ProblemInfo), typeof(IProblemService))]
		Problem = 2,
		/// <summary>
		/// Change, KBArticle, Ticket and ServiceRequest carry no TicketTypeMetadata, so reading
		/// that attribute for them yields nothing.
		/// </summary>
		Change = 3,
		[TicketTypeMetadata(typeof(TaskInfo), typeof(ITaskService))]
		Task = 4,
		KBArticle = 5,
		Ticket = 6,
		ServiceRequest = 7
	}

	public enum GlobalConfigurationMailboxStatus
	{
		Active = 0,
		Failed = 1,
		Inactive = 2
	}   

	public enum GlobalConfigurationMailFolderType
	{
		MessageFolder = 0,
		PublicFolder = 1,
		TaskFolder = 2,
		CalendarFolder = 3
	}

    /// <summary>
    /// Values 1 to 8 are obsolete and raise compiler warnings where used; 9 has no member.
    /// </summary>
    public enum GlobalConfigurationMailServerType
    {
        [ObsoleteAttribute]
        ExchangeWebDav = 1,
        [ObsoleteAttribute]
        Exchange2007WebService = 2,
        [ObsoleteAttribute]
        Exchange2007SP1WebService = 3,
        [ObsoleteAttribute]
        Exchange2007SP2WebService = 4,
        [ObsoleteAttribute]
        Exchange2007SP3WebService = 5,
        [ObsoleteAttribute]
        Exchange2010WebService = 6,
        [ObsoleteAttribute]
        Exchange2010SP1WebService = 7,
        [ObsoleteAttribute]
        Exchange2010SP2WebService = 8,
        ExchangeServer = 10,
        ExchangeOnline = 11,
        ExchangeMicrosoftGraph = 12,
        /// <summary>
        /// Declared last but holds 0, so it is the default for an unset server type.
        /// </summary>
        IMAP4 = 0
    }

	/// <summary>
	/// Units start at 10, so 0 matches no member.
	/// </summary>
	public enum GlobalConfigurationMailServerFailTimeUnit
	{
		Minutes = 10,
		Hours = 20,
		Days = 30
	}
}
