namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Each ticket type is tied to its info contract and service interface through
	/// TicketTypeMetadata.
	/// </summary>
	public enum GlobalConfigurationTicketType
	{
		[TicketTypeMetadata(typeof(IncidentInfo), typeof(IIncidentService))]
		Incident,
		[TicketTypeMetadata(typeof(ProblemInfo), typeof(IProblemService))]
		Problem,
		[TicketTypeMetadata(typeof(TaskInfo), typeof(ITaskService))]
		Task
	}
	
	public enum GlobalConfigurationMailServerType
	{
		InHouse = 0,
		Pop3 = 1,
		/// <summary>
		/// IMap is stored as 3, not 2, so the values are not contiguous.
		/// </summary>
		IMap = 3
	}

	public enum GlobalConfigurationMailFolderType
	{
		MessageFolder = 0,
		PublicFolder = 1
	}
}
