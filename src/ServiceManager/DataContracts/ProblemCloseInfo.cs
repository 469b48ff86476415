using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the additional information for the ticket closing of the <see cref="SPSActivityTypeProblem"/>
	/// </summary>
	[Serializable]
	public class ProblemCloseInfo : TicketCloseInfo
	{
		/// <summary>
		/// Settings applied to incidents linked to the closed problem; the int members are codes
		/// with no range enforced here.
		/// </summary>
		private int _incidentsClosingReason;
		/// <summary>
		/// All flags default to false, and the Guid members default to Guid.Empty.
		/// </summary>
		private bool _closeRelatedIncidents;
		private bool _sendMailToIncidentsUsers;
		private bool _retireAnnouncement;
		private int _incidentsAssetsAvailability;
		private int _incidentsServicesAvailability;
		private Guid _incidentAffectedAsset;
		private Guid _incidentAffectedService;
		private Guid _incidentsCategory;
		private int _incidentsErrorType;

		/// <summary>
		/// Gets or sets the incidents assets availability.
		/// </summary>
		/// <value>The incidents assets availability.</value>
		public int IncidentsAssetsAvailability
		{
			get { return this._incidentsAssetsAvailability; }
			set { this._incidentsAssetsAvailability = value; }
		}

		/// <summary>
		/// Gets or sets the incidents services availability.
		/// </summary>
		/// <value>The incidents services availability.</value>
		public int IncidentsServicesAvailability
		{
			get { return this._incidentsServicesAvailability; }
			set { this._incidentsServicesAvailability = value; }
		}

		/// <summary>
		/// Gets or sets the incident affected asset.
		/// </summary>
		/// <value>The incident affected asset.</value>
		public Guid IncidentAffectedAsset
		{
			get { return this._incidentAffectedAsset; }
			set { this._incidentAffectedAsset = value; }
		}

		/// <summary>
		/// Gets or sets the incident affected service.
		/// </summary>
		/// <value>The incident affected service.</value>
		public Guid IncidentAffectedService
		{
			get { return this._incidentAffectedService; }
			set { this._incidentAffectedService = value; }
		}

		/// <summary>
		/// Gets or sets the incidents closing reason.
		/// </summary>
		/// <value>The incidents closing reason.</value>
		public int IncidentsClosingReason
		{
			get { return this._incidentsClosingReason; }
			set { this._incidentsClosingReason = value; }
		} 

		/// <summary>
		/// Gets or sets the ids of tickes issued by closed problem
		/// </summary>
		/// <value>The incidents caused by tickets.</value>
		public Guid[] IncidentsCausedByTickets { get; set; }

		/// <summary>
		/// Gets or sets the close related incidents.
		/// </summary>
		/// <value>The close related incidents.</value>
		public bool CloseRelatedIncidents
		{
			get { return this._closeRelatedIncidents; }
			set { this._closeRelatedIncidents = value; }
		}

		/// <summary>
		/// Gets or sets the send mail to incidents users.
		/// </summary>
		/// <value>The send mail to incidents users.</value>
		public bool SendMailToIncidentsUsers
		{
			get { return this._sendMailToIncidentsUsers; }
			set { this._sendMailToIncidentsUsers = value; }
		}

		/// <summary>
		/// Gets or sets the retire announcement.
		/// </summary>
		/// <value>The retire announcement.</value>
		public bool RetireAnnouncement
		{
			get { return this._retireAnnouncement; }
			set { this._retireAnnouncement = value; }
		}

		/// <summary>
		/// Gets or sets the incidents category.
		/// </summary>
		/// <value>The incidents category.</value>
		public Guid IncidentsCategory
		{
			get { return this._incidentsCategory; }
			set { this._incidentsCategory = value; }
		}

		/// <summary>
		/// Gets or sets the incidents type of error.
		/// </summary>
		/// <value>The incidents error type.</value>
		public int IncidentsErrorType
		{
			get { return this._incidentsErrorType; }
			set { this._incidentsErrorType = value; }
		}
	}
}
