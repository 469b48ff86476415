namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Portal - change close reason type
	/// </summary>
	public enum ChangeCloseReason
	{
		/// <summary>
		/// Shares numbers with ChangeState. For example, 10010 means Completed here and Tested
		/// there, so keep the enum types distinct.
		/// </summary>
		Completed = 10010,
		PartiallyCompleted = 10011,
		Rejected = 10012,
		Retracted = 10013,
		RolledBack = 10014,
	}
}
