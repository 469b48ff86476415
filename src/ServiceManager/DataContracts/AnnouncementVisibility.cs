using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Members are serialized by name, so renaming one breaks stored or sent values.
	/// </summary>
	[DataContract]
	public enum AnnouncementVisibility
	{
		/// <summary>
		/// The numbers are explicit so persisted values keep their meaning if members are
		/// reordered.
		/// </summary>
		[EnumMember]
		Never = 0,

		[EnumMember]
		Always = 1,

		[EnumMember]
		Timespan = 2,

		[EnumMember]
		Retired = 3
	}
}
