/*
 * A rating scale from Awful at 0 to Perfect at 5. It is marked for both binary and data contract
 * serialization, and every member is exposed.
 */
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
		[EnumMember]
		Awful = 0,

		[EnumMember]
		Bad = 1,

		[EnumMember]
		Poor = 2,

		[EnumMember]
		Acceptable = 3,

		[EnumMember]
		Good = 4,

		[EnumMember]
		Perfect = 5
	}
}
