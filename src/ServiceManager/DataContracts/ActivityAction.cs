/*
 * Action codes for activity history entries. Every value is explicit and the numbering has gaps,
 * so an action is identified by its number and not by its position, and a new member needs a
 * number that is not yet taken.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	public enum ActivityAction
	{
		None = 0,
		Create = 1,
		ForwardToUser = 2,
		ForwardToRole = 3,
		Edit = 4,
		Pause = 5,
		PauseReminder = 6,
		Accept = 7,
		Close = 8,
		Merge = 9,
		ReOpen = 10,
		SendEmail = 11,
		Postback = 12,
		Escalated = 13,
		EmailRobotReply = 14,
		/// <summary>
		/// Jumps from 14 to 18, so 15 to 17 have no member.
		/// </summary>
		EmailRobotCreate = 18,
        CreateFromSSP = 19,
		Withdraw = 20,
		DecideApprove = 21,
		CancelOrder = 22,
        FinishOrderApproval = 23,
        ApproveTask = 24,
        DeclineTask = 25,
        DecideDecline = 26,
        ReinstallComputer = 27,
        RecoverComputer = 28,
        Reactivate = 29,
        Forward = 30,
        ReactionPointEscalated = 31,
        SolutionPointEscalated = 32,
        MergedWithRelatedClosed = 33,
        MergedWithRelatedPaused = 34,
        UnlockAccountCompleted = 35,
        UnlockAccountFailed = 36,
        ResetPasswordCompleted = 37,
        ResetPasswordFailed = 38,
        ResetPasswordCompletedUnlockAccountCompleted = 39,
		/// <summary>
		/// No member has 40; the sequence resumes at 41.
		/// </summary>
		ResetPasswordCompletedUnlockAccountFailed = 41,
		ResetPasswordFailedUnlockAccountCompleted = 42,
		ResetPasswordFailedUnlockAccountFailed = 43,
		/// <summary>
		/// Holds 63 though it is declared before 61 and 62; declaration order does not change
		/// values, and 64 has no member.
		/// </summary>
		AttachmentsUploaded = 63,
		ChangeAgree = 61,
		ChangeWithdraw = 62,
		Transmuted = 65,
		TransformTicketToIncident = 66,
		TransformTicketToServiceRequest = 67,
		TransformIncidentToServiceRequest = 68,
		TransformServiceRequestToIncident = 69,
		CloseWithoutErrorType = 70,
		CategoryChanged = 71,
		CloseAutomatically = 72,
		AssignTicket = 73,
		
		/// <summary>
		/// Values 74 to 79 have no member.
		/// </summary>
		PhoneCallWasAnswered = 80,
        PhoneCallWasNotAnswered = 81,

		TicketWillBeProgressedAfterProvisioning = 82,
		TicketWillBeClosedAfterProvisioning = 83,

        Resolve = 84,

		OutOfOfficeReply = 101,
        UndeliveredMailReply = 102,

		//asset services
		AssignService = 201,
		UnAssignService = 202,
		RepairService = 203,

        HandleRelatedIncidentReactivated = 210,

        //mobile device actions
        MDMActionSuccess = 300,
        MDMActionFailed = 301,
        MDMSendMessageSuccess = 302,

		AddTimeTrackingManually = 303,
		ChangeTimeTrackingManually = 304,

        FlagAsKnownError = 400,
        UnflagAsKnownError = 401,

        /// <summary>
        /// The highest codes, 620 to 622, come after the 400 range.
        /// </summary>
        CreateProblem = 620,
        CreateTask = 621,
        CreateChange = 622
	}
}
