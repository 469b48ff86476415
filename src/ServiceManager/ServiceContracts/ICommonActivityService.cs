using System;
using System.Collections.Generic;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;

namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Common activities service
    /// </summary>
    public interface ICommonActivityService
    {
        /// <summary>
        /// Pauses the activities.
        /// </summary>
        /// <param name="info">The info.</param>
        void PauseActivities(PauseTicketsInfo info);

        /// <summary>
        /// Closes the activities.
        /// </summary>
        /// <param name="typeIds">The activity type ids.</param>
        /// <param name="objectIds">The activity obejct ids.</param>
        void CloseActivities(Guid[] typeIds, Guid[] objectIds);


        /// <summary>
        /// Tracks the time.
        /// </summary>
        /// <param name="info">The info.</param>
        void TrackTime(TrackTimeInfo info);

        /// <summary>
        /// Reopens the activities.
        /// </summary>
        /// <param name="typeIds">The activity type ids.</param>
        /// <param name="objectIds">The activity obejct ids.</param>
        void ReopenActivities(Guid[] typeIds, Guid[] objectIds);

        /// <summary>
        /// Reopens the specified type id.
        /// </summary>
        /// <param name="typeId">The type id.</param>
        /// <param name="activityId">The activity id.</param>
        /// <param name="reasons">The reasons.</param>
        /// <param name="reasonsHTML">The reasons HTML.</param>
        void Reopen(Guid typeId, Guid activityId, string reasons, string reasonsHTML);

        /// <summary>
        /// Accept activities
        /// </summary>
        /// <param name="objectIds">The object ids.</param>
        void AcceptActivities(Guid[] typeIds, Guid[] objectIds);

        /// <summary>
        /// Edits the activties.
        /// </summary>
        /// <param name="objectIds">The object ids.</param>
        void EditActivities(Guid[] typeIds, Guid[] objectIds);

        /// <summary>
        /// Postbacks the specified type id.
        /// </summary>
        /// <param name="typeId">The type id.</param>
        /// <param name="objectId">The object id.</param>
        /// <param name="comments">The comments.</param>
        /// <param name="commentHTML">The comment HTML.</param>
        void Postback(Guid typeId, Guid objectId, string comments, string commentHTML);

        /// <summary>
        /// Forwards the specified tickets.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="selectedObjects">The selected objects.</param>
        /// <param name="comment">The comment.</param>
        /// <param name="commentHtml">The comment HTML.</param>
        void Forward(Guid roleId, Guid userId, ObjectDescriptor[] selectedObjects, string comment, string commentHtml);

        /// <summary>
        /// Sends the email.
        /// </summary>
        /// <param name="typeId">The activity type id.</param>
        /// <param name="activityId">The activity id.</param>
        /// <param name="info">The info.</param>
        void SendEmail(Guid typeId, Guid activityId, EmailInfo info);

        /// <summary>
        /// Notifies the recepients for the specifed activity.
        /// </summary>
        /// <param name="typeId">The type id.</param>
        /// <param name="activityId">The acivity id.</param>
        /// <param name="action">The action.</param>
        /// <param name="recipients">The activity recipients.</param>
        /// <param name="recipientRoles">The activity recipient roles.</param>
        void Notify(Guid typeId, Guid activityId, int action, Guid[] recipients, Guid[] recipientRoles);

        /// <summary>
        /// Gets the priority from impact and urgency.
        /// </summary>
        /// <param name="impact">The impact.</param>
        /// <param name="urgency">The urgency.</param>
        /// <returns></returns>
        int GetPriorityFromImpactAndUrgency(int impact, int urgency);

        /// <summary>
        /// Gets the related tickets to the specifed one which should be closed as well.
        /// </summary>
        /// <param name="ticket">The ticket.</param>
        /// <returns></returns>
        ObjectDescriptor[] GetAutoClosedTickets(ObjectDescriptor ticket);

        /// <summary>
        /// Gets the responsible role from category.
        /// </summary>
        /// <param name="categoryId">The category id.</param>
        /// <returns></returns>
        Guid GetResponsibleRoleFromCategory(Guid categoryId);

        /// <summary>
        /// Calculates the escalation points.
        /// </summary>
        /// <param name="slaId">The sla id.</param>
        /// <param name="priority">The priority.</param>
        /// <param name="ticketCreatedDate">The ticket created date.</param>
        /// <param name="pausedMinutes">The paused minutes.</param>
        /// <returns></returns>
        [Obsolete("Use CalculateEscalationPoints with defined Ticket Type")]
        ActivityEscalationData CalculateEscalationPoints(Guid slaId, int priority, DateTime ticketCreatedDate, int pausedMinutes);

        /// <summary>
        /// Calculates the escalation points.
        /// </summary>
        /// <param name="slaId">The sla id.</param>
        /// <param name="priority">The priority.</param>
        /// <param name="ticketCreatedDate">The ticket created date.</param>
        /// <param name="pausedMinutes">The paused minutes.</param>
        /// <returns></returns>
        ActivityEscalationData CalculateEscalationPoints(Guid slaId, int priority, Int32 ticketType, DateTime ticketCreatedDate, int pausedMinutes);

        /// <summary>
        /// Gets the suitable slas for the spcified ticket info.
        /// </summary>
        /// <param name="ticketInfo">The ticket info.</param>
        /// <returns></returns>
        Guid[] GetSuitableSLAsForTicket(TicketInfo ticketInfo);

        /// <summary>
        /// Adds the configuration item.
        /// </summary>
        /// <param name="activityTypeId">The activity type id.</param>
        /// <param name="activityId">The activity id.</param>
        /// <param name="objectIds">The object ids.</param>
        /// <param name="objectTypeID">Type id of objects to relate</param>
        void AddConfigurationItem(Guid activityTypeId, Guid activityId, Guid[] objectIds, Guid objectTypeID);

        /// <summary>
        /// Reactivates the activities.
        /// </summary>
        /// <param name="activityTypeIds">The activity type ids.</param>
        /// <param name="activityIds">The activity ids.</param>
        void ReactivateActivities(Guid[] activityTypeIds, Guid[] activityIds);

        /// <summary>
        /// Takes the advanced filter object. There is no paging parameter, so paging must be
        /// carried inside the filters.
        /// </summary>
        TicketSearchResultset ExecuteSearch(TicketSearchAdvanced filters);

        /// <summary>
        /// Calculates the impact of the ticket.
        /// </summary>
        /// <param name="activityObjectId">The activity object id.</param>
        /// <param name="activityObjectTypeId">The activity object type id.</param>
        /// <param name="baseImpact">The base impact.</param>
        /// <param name="assets">The assets.</param>
        /// <param name="services">The services.</param>
        /// <param name="linkedAssets">The linked assets.</param>
        /// <param name="linkedServices">The linked services.</param>
        /// <returns></returns>
        int CalculateImpact(Guid activityObjectId, Guid activityObjectTypeId, int baseImpact, System.Collections.Generic.ICollection<Guid> assets, System.Collections.Generic.ICollection<Guid> services, System.Collections.Generic.ICollection<Guid> linkedAssets, System.Collections.Generic.ICollection<Guid> linkedServices);
    }
}
