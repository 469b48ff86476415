using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Provides rating item
	/// </summary>
	[Serializable]
	[DataContract]
	public enum RatingItem
	{
		/// <summary>
		/// The scale runs from 0 to 5, so the default value is Awful.
		/// </summary>
		Awful = 0,

		Bad = 1,

		Poor = 2,

		Acceptable = 3,

		Good = 4,

		Perfect = 5
	}
}
