using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Members without EnumMember attributes are serialized by name, so renaming one breaks stored
	/// or sent values.
	/// </summary>
	[DataContract]
	public enum AnnouncementVisibility
	{
		/// <summary>
		/// The numbers are explicit so persisted values keep their meaning if members are
		/// reordered.
		/// </summary>
		Never = 0,

		Always = 1,

		Timespan = 2,

		Retired = 3
	}
}
