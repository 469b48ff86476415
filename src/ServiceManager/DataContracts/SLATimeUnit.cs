namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum SLATimeUnit
	{
		/// <summary>
		/// The units step by 10 in size order, from Minute at 10 to Year at 50.
		/// </summary>
		Day = 30,
		Month = 40,
		Hour = 20,
		Year = 50,
		Minute = 10
	}
}
