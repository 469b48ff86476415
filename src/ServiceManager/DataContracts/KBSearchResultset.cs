using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the return value of a KB search.
	/// </summary>
	[Serializable]
	public class KBSearchResultset : SearchResultset<KBSearchResultRow>
	{
	}
}
