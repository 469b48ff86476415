using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the response which is sent to the user for the KB searching
	/// </summary>
	[Serializable]
	[DataContract]
	public class KbEmailInfo : EmailInfo
	{
		/// <summary>
		/// Gets or sets a value indicating whether [add link to portal].
		/// </summary>
		/// <value><c>true</c> if [add link to portal]; otherwise, <c>false</c>.</value>
		[DataMember]
		public bool AddLinkToPortal { get; set; }

		/// <summary>
		/// Gets or sets the id of Kb Object.
		/// </summary>
		/// <value>The knowledge base pbject id.</value>
		[DataMember]
		public Guid KbObjId { get; set; }

		/// <summary>
		/// Gets or sets the link to the Kb.
		/// </summary>
		/// <value>The URL.</value>
		[DataMember]
		public string KbUrl { get; set; }
	}
}
