using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the additional information for the ticket closing of the <see cref="SPSActivityTypeIncident"/>
	/// </summary>
	[Serializable]
	[DataContract]
	public class IncidentCloseInfo: TicketCloseInfo
	{
		/// <summary>
		/// A default close requests neither closing related incidents nor retiring the
		/// announcement.
		/// </summary>
		private bool _closeRelatedIncidents;
		private bool _retireAnnouncement;
		/// <summary>
		/// Guid.Empty is the default when no asset or service is given, so an unset reference looks
		/// the same as Guid.Empty.
		/// </summary>
		private Guid _affectedAsset;
		private Guid _affectedService;

		/// <summary>
		/// Gets or sets the close related incidents.
		/// </summary>
		/// <value>The close related incidents.</value>
		[DataMember]
		public bool CloseRelatedIncidents
		{
			get { return this._closeRelatedIncidents; }
			set { this._closeRelatedIncidents = value; }
		}

		/// <summary>
		/// Gets or sets the retire announcement.
		/// </summary>
		/// <value>The retire announcement.</value>
		[DataMember]
		public bool RetireAnnouncement
		{
			get { return this._retireAnnouncement; }
			set { this._retireAnnouncement = value; }
		}

		/// <summary>
		/// Gets or sets the affected asset.
		/// </summary>
		/// <value>The affected asset.</value>
		[DataMember]
		public Guid AffectedAsset
		{
			get { return this._affectedAsset; }
			set { this._affectedAsset = value; }
		}

		/// <summary>
		/// Gets or sets the affected service.
		/// </summary>
		/// <value>The affected service.</value>
		[DataMember]
		public Guid AffectedService
		{
			get { return this._affectedService; }
			set { this._affectedService = value; }
		} 

		/// <summary>
		/// Gets or sets the causes by tickets.
		/// </summary>
		/// <value>The causes by tickets.</value>
		[DataMember]
		public Guid[] CausedByTickets { get; set; }
	}
}
