using System;
using System.Collections.Generic;
using System.ServiceModel;
using talnerex.SPS.Contracts.Portal.DataContracts;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{
	/// <summary>
	/// Contains methods that could be used to run and manage approval workflow.
	/// </summary>
	public interface IApprovalWorkflow
	{
		/// <summary>
		/// Starts approval workflow for specified order.
		/// </summary>
		/// <param name="orderObjectID">ObjectID of order.</param>
		/// <param name="creatorID">Id of approval tasks creator.</param>
		/// <exception cref="CatalogOrderException">If order is null.</exception>
		void StartApprovalWorkflow(Guid orderObjectID, Guid creatorID);

		/// <summary>
		/// Changes order state to Approved. Used for automatic approvals.
		/// </summary>
		/// <param name="orderObjectID">The ObjectID of Order which approval we need.</param>
		/// <param name="workflowId">Id of approval workflow that was used for this order.</param>
		void AutomaticApproveOrder(Guid orderObjectID, Guid workflowId);

		/// <summary>
		/// Overload of AutomaticApproveOrder with an explicit flag that marks the approval as
		/// automatic.
		/// </summary>
		void AutomaticApproveOrder(Guid orderObjectID, Guid workflowId, bool autoApproval);

		/// <summary>
		/// Changes order bookings state to Approved. Used for automatic approvals.
		/// </summary>
		/// <param name="orderObjectId">The ObjectID of Order which approval we need.</param>
		/// <param name="bookingIds">The list of approved booking IDs.</param>
		/// <param name="workflowId">Id of approval workflow that was used for this order.</param>
		void AutomaticApproveServiceBookings(Guid orderObjectId, Guid[] bookingIds, Guid workflowId);

		/// <summary>
		/// Creates a batch of approval tasks to notify specified roles and users.
		/// </summary>
		/// <param name="info">Approval tasks parameters object.</param>
		/// <returns>List with created tasks identifiers.</returns>
		List<Guid> CreateApprovalTasks(ApprovalTaskInfo info);
	
		/// <summary>
		/// Creates a set of approval tasks to notify specified roles and users.
		/// </summary>
		/// <param name="orderObjectID">ObjectID of the order associated with tasks.</param>
		/// <param name="creatorID">Id of approval task creator.</param>
		/// <param name="recipientRoles">List of roles which will receive a task. Can be empty.</param>
		/// <param name="recipientUsers">Additional users which will receive a task.</param>
		/// <returns>List with created tasks identifiers.</returns>
		/// <exception cref="CatalogOrderException">If order is null.</exception>
		/// <exception cref="ArgumentNullException">If order is null or recipientRoles list is empty.</exception>
		List<Guid> CreateApprovalTasks(Guid orderObjectID, Guid creatorID, Guid[] recipientRoles, Guid[] recipientUsers);

		/// <summary>
		/// Sets user desision to approve given bookings, currently waiting for user's approval.
		/// </summary>
		/// <param name="approvalID">Id of approval task.</param>
		/// <param name="userID">ObjectID of a user that took an approval decision.</param>
		/// <param name="comments">Comments, given by user.</param>
		/// <param name="approvedBookings">Approved service bookings ids.</param>
		/// <exception cref="CatalogOrderException">Approval task doesn't exist.</exception>
		/// <exception cref="InvalidOperationException">Approval task cannot be closed.</exception>
		void ApproveTaskBookings(Guid approvalID, Guid userID, string comments, Guid[] approvedBookings);

		/// <summary>
		/// Sets user desision to approve given bookings, currently waiting for user's approval.
		/// </summary>
		/// <param name="approvalID">Id of approval task.</param>
		/// <param name="userID">ObjectID of a user that took an approval decision.</param>
		/// <param name="comments">Comments, given by user.</param>
		/// <param name="approvedBookings">Approved service bookings ids.</param>
		/// <param name="attachmentFolder">Name of the folder where the attachments are located.</param>
		/// <exception cref="CatalogOrderException">Approval task doesn't exist.</exception>
		/// <exception cref="InvalidOperationException">Approval task cannot be closed.</exception>
		void ApproveTaskBookings(Guid approvalID, Guid userID, string comments, Guid[] approvedBookings, string attachmentFolder);

		/// <summary>
		/// Sets user decision to fully approve given approval task (order or contract is fully approved).
		/// </summary>
		/// <param name="approvalId">Id of approval task.</param>
		/// <param name="userId">ObjectID of a user that took an approval decision.</param>
		/// <exception cref="CatalogOrderException">Approval task doesn't exist.</exception>
		/// <exception cref="InvalidOperationException">Approval task cannot be closed.</exception>
		void ApproveTask(Guid approvalId, Guid userId);

		/// <summary>
		/// Batch form of approval; it takes no user id, unlike ApproveTask.
		/// </summary>
		void ApproveTasks(Guid[] approvalIDs);

		/// <summary>
		/// Approves order with all currently pending approval tasks for it.
		/// </summary>
		/// <param name="orderId">Order ObjectID.</param>
		void ApproveOrder(Guid orderId);
		/// <summary>
		/// Batch form of ApproveOrder; each id is an order ObjectID.
		/// </summary>
		void ApproveOrders(Guid[] orderIds);

		/// <summary>
		/// Approves order with all currently pending approval tasks for it.
		/// </summary>
		/// <param name="orderId">Order ObjectID.</param>
		/// <param name="comments">The comments.</param>
		/// <param name="approvedBookings">The bookings approved.</param>
		void ApproveOrderBookings(Guid orderId, string comments, Guid[] approvedBookings);

		/// <summary>
		/// Declines the order with all currently pending approval tasks for it.
		/// </summary>
		/// <param name="orderId">The order id.</param>
		/// <param name="comments">The comments, which describe reason of rejection.</param>
		void DeclineOrder(Guid orderId, string comments);

		/// <summary>
		/// Declines the orders list with all currently pending approval tasks for it.
		/// </summary>
		/// <param name="orderIds">The list of orders id.</param>
		/// <param name="comments">The comments, which describe reason of rejection.</param>
		void DeclineOrders(Guid[] orderIds, string comments);

		/// <summary> 
		/// Sets user decision to fully decline given approval task (order or contract is fully declined). 
		/// </summary> 
		/// <param name="approvalId">Id of approval task.</param> 
		/// <param name="userId">ObjectID of a user that took an approval decision.</param> 
		/// <param name="comment">Comment that user left when declining a task.</param> 
		/// <exception cref="CatalogOrderException">Approval task doesn't exist.</exception> 
		/// <exception cref="InvalidOperationException">Approval task cannot be closed.</exception> 
		void DeclineTask(Guid approvalId, Guid userId, string comment);

		/// <summary>
		/// Gets the pending approval tasks ids assigned to user for order approval.
		/// </summary>
		/// <param name="orderId">The order id.</param>
		/// <returns>The list of approval tasks ids</returns>
		Guid[] GetOrderActiveApprovalTasksAssignedToUser(Guid orderId);

		/// <summary>
		/// Batch form of DeclineTask; the one comment is applied to every task in the array.
		/// </summary>
		void DeclineTasks(Guid[] approvalIDs, string comment);

		/// <summary>
		/// Completes the approval workflow and create potential provision task in case the order was approved entirely. This method will close the approval task with appropriate status and create a task for provisioning process to handle the order.
		/// </summary>
		/// <param name="orderObjectID">ObjectID of Order which approval we need.</param>
		/// <param name="bookingIds">Array of id of fully approved linked bookings.</param>
		/// <param name="isCommonApproval">If true, current booking's approval status is changed to "approved"; otherwise, changed to "declined".</param>
		/// <remarks>
		/// A provisioning task is being created (after closing of all other approval tasks) if <paramref name="isCommonApproval"/> is true.
		/// And we do nothing in other case (it means false).
		/// </remarks>
		/// <exception cref="CatalogOrderException">If there is not an associated approval task.</exception>
		void CompleteApprovalWorkflow(Guid orderObjectID, Guid[] bookingIds, bool isCommonApproval);

		/// <summary>
		/// Overload of CompleteApprovalWorkflow that also records whether the approval was
		/// automatic.
		/// </summary>
		void CompleteApprovalWorkflow(Guid orderObjectID, Guid[] bookingIds, bool isCommonApproval, bool automaticApproval);

		/// <summary>
		/// Closes the given tasks as obsolete in relation to a base task; the matching close reason
		/// is ApprovalTaskCloseReason.Obsolete.
		/// </summary>
		void CloseObsoleteApprovalTasks(Guid baseTaskId, Guid[] taskIds);

		/// <summary>
		/// Returns ids of users who represent the given user; the list may be empty.
		/// </summary>
		List<Guid> GetUserRepresentatives(Guid userId);

	}
}
