namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Portal - activity error type
	/// </summary>
	public enum ActivityErrorType
	{
		/// <summary>
		/// Unknown is 0, so it is the default.
		/// </summary>
		Unknown = 0,
		User = 1,
		Hardware = 2,
		Software = 3,
		Driver = 4,
		Permissions = 5
	}
}
