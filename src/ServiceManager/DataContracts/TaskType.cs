namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Provides the task types.
    /// </summary>
	public enum TaskType
	{
		/// <summary>
		/// Starts at 1, so the default 0 is not a task type.
		/// </summary>
		Analysis = 1,     
		Implementation = 2,       
		Test = 3,     
		Release = 4,        
		Review = 5
	}
}
