using System;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
	/// <summary>
	/// Carries one approval decision. The short constructor fills ApprovalTaskIDs with just the
	/// approval object ID, so callers that decide a single task need not pass the list.
	/// </summary>
	[Serializable]
	public class TaskApprovalParams
	{
		#region Variables

		private readonly Guid _approvalObjectID;
		private readonly ApprovalTaskState _newState;
		private readonly ApprovalTaskCloseReason _newReason;
		private readonly Guid _recipientID;
		private Guid[] _serviceBookings;
		private Guid[] _approvalTaskIDs;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskApprovalParams"/> class.
		/// </summary>
		/// <param name="approvalObjectID">The approval object ID.</param>
		/// <param name="newState">The new state.</param>
		/// <param name="newReason">The new reason.</param>
		/// <param name="recipientID">The recipient ID.</param>
		/// <param name="serviceBookings">The service Bookings.</param>
		public TaskApprovalParams(Guid approvalObjectID,
		                          ApprovalTaskState newState,
		                          ApprovalTaskCloseReason newReason,
		                          Guid recipientID,
		                          Guid[] serviceBookings)
			: this(approvalObjectID, newState, newReason, recipientID, serviceBookings, new[] {approvalObjectID})
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskApprovalParams"/> class.
		/// </summary>
		/// <param name="approvalObjectID">The approval object ID.</param>
		/// <param name="newState">The new state.</param>
		/// <param name="newReason">The new reason.</param>
		/// <param name="recipientID">The recipient ID.</param>
		/// <param name="serviceBookings">The service bookings.</param>
		/// <param name="approvalTaskIds">The approval task ids.</param>
		public TaskApprovalParams(Guid approvalObjectID,
		                          ApprovalTaskState newState,
		                          ApprovalTaskCloseReason newReason,
		                          Guid recipientID,
		                          Guid[] serviceBookings,
		                          Guid[] approvalTaskIds)
		{
			// Arrays are stored as passed, not copied, so later changes to the caller's array show
			// through here.
			_approvalObjectID = approvalObjectID;
			_newReason = newReason;
			_newState = newState;
			_recipientID = recipientID;
			_serviceBookings = serviceBookings;
			_approvalTaskIDs = approvalTaskIds;
		}

		#endregion

		#region Properties

		///<summary>
		///Gets the approval object ID.
		///</summary>
		///<returns>
		///returns the approval object ID.
		///</returns>
		public Guid ApprovalObjectID
		{
			get { return _approvalObjectID; }
		}

		///<summary>
		///Gets the new value of the close reason property.
		///</summary>
		///<returns>
		///The state of the new close reason property.
		///</returns>
		public ApprovalTaskCloseReason ClosingReason
		{
			get { return _newReason; }
		}

		///<summary>
		///Gets the new value of the state property.
		///</summary>
		///<returns>
		///The state of the new state.
		///</returns>
		public ApprovalTaskState NewState
		{
			get { return _newState; }
		}

		/// <summary>
		/// Gets the recipient ID.
		/// </summary>
		/// <returns>the recipient ID</returns>
		public Guid RecipientID
		{
			get { return _recipientID; }
		}

		/// <summary>
		/// Gets the service bookings ID.
		/// </summary>
		/// <returns>the service bookings ID</returns>
		public Guid[] ServiceBookings
		{
			get
			{
				// A null bookings array becomes an empty one on first read, so readers can loop
				// without a null check. ApprovalTaskIDs has no such guard and can still return
				// null.
				if (_serviceBookings == null)
				{
					_serviceBookings = new Guid[0];
				}
				return _serviceBookings;
			}
		}

		/// <summary>
		/// Gets the approval tasks ID.
		/// </summary>
		/// <returns>the approval task IDs</returns>
		public Guid[] ApprovalTaskIDs
		{
			// This is the only settable member, so the task list can be swapped after construction
			// while the decision values stay fixed.
			get { return _approvalTaskIDs; }
			set { _approvalTaskIDs = value; }
		}

		#endregion
	}
}
