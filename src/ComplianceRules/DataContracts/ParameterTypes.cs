namespace talnerex.SPS.Contracts.ComplianceRules.DataContracts
{
	/// <summary>
	/// Includes possible types of argument values.
	/// </summary>
	public enum ParameterTypes
	{
		/// <summary>
		/// Values start at 1, so a default of 0 matches no parameter type.
		/// </summary>
		DateTime = 1,
		Double = 2,
		Integer = 3,
		Guid = 4,
		String = 5,
		Text = 6,
		Boolean = 7
	}
}
