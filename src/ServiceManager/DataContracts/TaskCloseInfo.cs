using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the additional information for the ticket closing of the <see cref="SPSActivityTypeTask"/>
	/// </summary>
	[Serializable]
	public class TaskCloseInfo : TicketCloseInfo
	{
		/// <summary>
		/// False by default.
		/// </summary>
		private bool _autoCloseTicketsInformUsers;

		/// <summary>
		/// Gets or sets the auto close tickets inform users.
		/// </summary>
		/// <value>The auto close tickets inform users.</value>
		[DataMember]
		public bool AutoCloseTicketsInformUsers
		{
			get { return this._autoCloseTicketsInformUsers; }
			set { this._autoCloseTicketsInformUsers = value; }
		}
	}
}
