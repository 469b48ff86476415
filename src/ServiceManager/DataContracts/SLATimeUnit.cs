namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum SLATimeUnit
	{
		/// <summary>
		/// The hex literals are 30, 40 and 50. With Minute at 10 and Hour at 20, the units step by
		/// 10 in size order.
		/// </summary>
		Day = 0x1e,
		Month = 0x28,
		Hour = 20,
		Year = 0x32,
		Minute = 10
	}
}
