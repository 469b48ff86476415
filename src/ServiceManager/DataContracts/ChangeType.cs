namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Portal - change type
	/// </summary>
	public enum ChangeType
	{
		/// <summary>
		/// Standard
		/// </summary>
		Standard = 10,
		/// <summary>
		/// Non-Standard
		/// </summary>
		NonStandard = 20,
		/// <summary>
		/// Emergency
		/// </summary>
		Emergency = 30
	}
}
