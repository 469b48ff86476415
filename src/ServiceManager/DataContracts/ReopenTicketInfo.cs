using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the information for reopen activity request
	/// </summary>
	[DataContract]
	public class ReopenTicketInfo
	{
		/// <summary>
		/// Only DataContract applies here, not [Serializable]; Id is Guid.Empty when not sent, and
		/// the text and HTML reasons are independent.
		/// </summary>
		private Guid _id;
		private string _reasonText;
		private string _reasonHtml;

		/// <summary>
		/// Gets or sets the id of the activity.
		/// </summary>
		/// <value>The id.</value>
		[DataMember]
		public Guid Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		/// <summary>
		/// Gets or sets the reason text.
		/// </summary>
		/// <value>The reason text.</value>
		[DataMember]
		public string ReasonText
		{
			get { return this._reasonText; }
			set { this._reasonText = value; }
		}

		/// <summary>
		/// Gets or sets the reason HTML.
		/// </summary>
		/// <value>The reason HTML.</value>
		[DataMember]
		public string ReasonHtml
		{
			get { return this._reasonHtml; }
			set { this._reasonHtml = value; }
		}
	}
}
