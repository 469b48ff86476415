using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the tickets pausing information.
	/// </summary>
	[Serializable]
	public class PauseTicketsInfo
	{
		/// <summary>
		/// TypeIds and ObjectIds are separate arrays; nothing here checks for null or for matching
		/// lengths.
		/// </summary>
		private Guid[] _typeIds;
		private Guid[] _objectIds;
		/// <summary>
		/// Stays DateTime.MinValue until set.
		/// </summary>
		private DateTime _reminderDate;
		private string _comments;
		private string _commentsHTML;
		/// <summary>
		/// Reason and AutomaticPauseType are plain ints; no range is enforced here.
		/// </summary>
		private int _reason;
		/// <summary>
		/// False by default, so escalation is not suppressed unless asked for.
		/// </summary>
		private bool _notEscalateWhilePaused;
		private int _automaticPauseType;

		/// <summary>
		/// Gets or sets the type ids.
		/// </summary>
		/// <value>The type ids.</value>
		public Guid[] TypeIds
		{
			get { return this._typeIds; }
			set { this._typeIds = value; }
		}
		/// <summary>
		/// Gets or sets the object ids.
		/// </summary>
		/// <value>The object ids.</value>
		public Guid[] ObjectIds
		{
			get { return this._objectIds; }
			set { this._objectIds = value; }
		}
		/// <summary>
		/// Gets or sets the reminder date.
		/// </summary>
		/// <value>The reminder date.</value>
		public DateTime ReminderDate
		{
			get { return this._reminderDate; }
			set { this._reminderDate = value; }
		}
		/// <summary>
		/// Gets or sets the comments.
		/// </summary>
		/// <value>The comments.</value>
		public string Comments
		{
			get { return this._comments; }
			set { this._comments = value; }
		}
		/// <summary>
		/// Gets or sets the comments HTML.
		/// </summary>
		/// <value>The comments HTML.</value>
		public string CommentsHtml
		{
			get { return this._commentsHTML; }
			set { this._commentsHTML = value; }
		}
		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		/// <value>The reason.</value>
		public int Reason
		{
			get { return this._reason; }
			set { this._reason = value; }
		}
		/// <summary>
		/// Gets or sets a value indicating whether [not escalate while paused].
		/// </summary>
		/// <value><c>true</c> if [not escalate while paused]; otherwise, <c>false</c>.</value>
		public bool NotEscalateWhilePaused
		{
			get { return this._notEscalateWhilePaused; }
			set { this._notEscalateWhilePaused = value; }
		}
		/// <summary>
		/// Gets or sets the type of the automatic pause.
		/// </summary>
		/// <value>The type of the automatic pause.</value>
		public int AutomaticPauseType
		{
			get { return this._automaticPauseType; }
			set { this._automaticPauseType = value; }
		}
	}
}
