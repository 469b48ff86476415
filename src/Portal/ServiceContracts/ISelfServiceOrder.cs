using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.Portal.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{
    /// <summary>
    /// Service order service interface
    /// </summary>
    public interface ISelfServiceOrder : ICatalogOrderService
    {
        #region Catalog Orders

        /// <summary>
        /// Creates the installation order.
        /// </summary>
        /// <param name="orderInfo">The order info.</param>
        /// <param name="bookingInfos">The booking infos.</param>
        /// <returns></returns>
        Guid CreateInstallationOrder(OrderInfo orderInfo, ServiceBookingInfo[] bookingInfos);

        /// <summary>
        /// Creates the installation order.
        /// </summary>
        /// <param name="orderInfo">The order info.</param>
        /// <param name="bookingInfos">The booking infos.</param>
        /// <param name="automaticApproval">if set to <c>true</c> [automatic approval].</param>
        /// <returns></returns>
        Guid CreateInstallationOrder(OrderInfo orderInfo, ServiceBookingInfo[] bookingInfos, bool automaticApproval);

        /// <summary>
        /// Creates the repair order.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="bookingIds">The booking ids.</param>
        /// <returns></returns>
        Guid CreateRepairOrder(OrderInfo info, Guid[] bookingIds);

        /// <summary>
        /// Prepares the uninstall bookings.
        /// </summary>
        /// <param name="bookingObjectIds">The booking object ids.</param>
        /// <returns></returns>
        Guid[] PrepareUninstallBookings(Guid[] bookingObjectIds);

        /// <summary>
        /// Creates the repair order.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="bookingIds">The booking ids.</param>
        /// <param name="automaticApproval">if set to <c>true</c> [automatic approval].</param>
        /// <returns></returns>
        Guid CreateRepairOrder(OrderInfo info, Guid[] bookingIds, bool automaticApproval);

        /// <summary>
        /// Creates the adjustment order.
        /// </summary>
        /// <param name="adjustmentOrder">The adjustment order.</param>
        /// <returns></returns>
        Guid[] CreateAdjustmentOrder(AdjustmentOrderInfo adjustmentOrder);

        /// <summary>
        /// Creates the adjustment order.
        /// </summary>
        /// <param name="bookings">The bookings.</param>
        /// <param name="newCostCenter">The new cost center.</param>
        /// <param name="newUser">The new user.</param>
        /// <param name="installBookingApproved">if set to <c>true</c> [install booking approved].</param>
        /// <param name="uninstallBookingApproved">if set to <c>true</c> [uninstall booking approved].</param>
        /// <returns></returns>
        [Obsolete("Use CreateAdjustmentOrder(AdjustmentOrderInfo adjustmentOrder)")]
        Guid[] CreateAdjustmentOrder(Guid[] bookings, Guid newCostCenter, Guid newUser, bool installBookingApproved, bool uninstallBookingApproved);

        /// <summary>
        /// Creates the adjustment order.
        /// </summary>
        /// <param name="bookings">The bookings.</param>
        /// <param name="newCostCenter">The new cost center.</param>
        /// <param name="newUser">The new user.</param>
        /// <param name="installBookingApproved">if set to <c>true</c> [install booking approved].</param>
        /// <param name="uninstallBookingApproved">if set to <c>true</c> [uninstall booking approved].</param>
        /// <param name="useUninstallWithoutApproval">use it instead of uninstallBookingApproved parameter</param>
        /// <returns></returns>
        [Obsolete("Use CreateAdjustmentOrder(AdjustmentOrderInfo adjustmentOrder)")]
        Guid[] CreateAdjustmentOrder(Guid[] bookings, Guid newCostCenter, Guid newUser, bool installBookingApproved, bool uninstallBookingApproved, bool useUninstallWithoutApproval);

        /// <summary>
        /// Gets the unistallation booking infos.
        /// </summary>
        /// <param name="bookingIds">The booking ids.</param>
        /// <param name="runApproval">The run approval.</param>
        /// <returns></returns>
        List<ServiceBookingInfo> GetUnistallationBookingInfos(Guid[] bookingIds, out bool runApproval);

        /// <summary>
        /// Recalculates the order.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <returns></returns>
        OrderCostsInfo RecalculateOrder(Guid orderId);

        /// <summary>
        /// Recalculates the order.
        /// </summary>
        /// <param name="recalculateOrderInfo">The recalculate order info.</param>
        /// <returns></returns>
        OrderCostsInfo RecalculateOrder(RecalculateOrderInfo recalculateOrderInfo);

        /// <summary>
        /// Calculates the costs.
        /// </summary>
        /// <param name="infoList">The info list.</param>
        /// <returns></returns>
        OrderCostsInfo CalculateCosts(CalculationInfo[] infoList);

        /// <summary>
        /// Updates the service booking order amount.
        /// </summary>
        /// <param name="serviceBookingID">The service booking ID.</param>
        /// <param name="orderAmount">The order amount.</param>
        /// <returns></returns>
        bool UpdateServiceBookingOrderAmount(Guid serviceBookingID, Int32 orderAmount);

        /// <summary>
        /// updates order amount of service booking if service market works in hybride mode.
        /// </summary>
        /// <param name="serviceBookingID">booking object id</param>
        /// <param name="orderAmount">new order amoun</param>
        /// <param name="orderObjectId">order object id</param>
        void UpdateServiceBookingOrderAmount(Guid serviceBookingID, Int32 orderAmount, Guid orderObjectId);

        /// <summary>
        /// Gets the missing required services from db only for current user.
        /// </summary>
        /// <param name="serviceIDs">The service IDs.</param>
        /// <param name="orderRecipient">The order recipient.</param>
        /// <returns></returns>
        KeyValuePair<Guid, ServiceRequiredServicesInfo>[] GetMissingRequiredServices(Guid[] serviceIDs, Guid orderRecipient, String additionalWhereClause);

        /// <summary>
        /// Gets the direct required services.
        /// </summary>
        /// <param name="serviceIDs">The service ids.</param>
        /// <param name="orderRecipient">The order recipient.</param>
        /// <returns></returns>
        KeyValuePair<Guid, Guid[]>[] GetDirectRequiredServices(Guid[] serviceIDs, Guid orderRecipient);

        /// <summary>
        /// Excludes services that has active bookings(except for serviceId service).
        /// </summary>
        /// <param name="serviceIds">List of services to exclude.</param>
        /// <param name="orderRecipient">Id of the user</param>
        /// <returns>List of services to exclude[serviceId], with services that caused it to be excluded in a text format.</returns>
        Dictionary<Guid, string> GetUserServicesExcludingForService(Guid[] serviceIds, Guid orderRecipient);

        /// <summary>
        /// Cancels the orders.
        /// </summary>
        /// <param name="ordersId">The orders id.</param>
        void CancelOrders(Guid[] ordersId);

        /// <summary>
        /// Cancels the bookings.
        /// </summary>
        /// <param name="bookingsId">The bookings id.</param>
        void CancelBookings(Guid[] bookingsId);

        /// <summary>
        /// Finishes the approval for orders.
        /// </summary>
        /// <param name="ordersId">The orders id.</param>
        void FinishApprovalForOrders(Guid[] ordersId);

        /// <summary>
        /// Finish approval for requested orders.
        /// </summary>
        /// <param name="orderApprovalInfo">The order approval info.</param>
        void FinishApprovalForOrders(FinishOrderApprovalInfo orderApprovalInfo);


        /// <summary>
        /// Gets the order bookings info.
        /// </summary>
        /// <param name="orderID">The order ID.</param>
        /// <returns></returns>
        List<ServiceBookingInfo> GetOrderBookingsInfo(Guid orderID);

        /// <summary>
        /// Sets the booking accounting.
        /// </summary>
        /// <param name="bookingIds">The booking ids.</param>
        /// <param name="status">The status.</param>
        void SetBookingAccounting(Guid[] bookingIds, BookingAccountingStatus status);

        /// <summary>
        /// Prepares the rebook bookings.
        /// </summary>
        /// <param name="bookingObjectIds">The booking object ids.</param>
        /// <returns></returns>
        Guid[] PrepareRebookBookings(Guid[] bookingObjectIds);

        /// <summary>
        /// Builds the progress chain for order.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <returns></returns>
        ProgressChainItem[] BuildProgressChainForOrder(Guid orderId);

        /// <summary>
        /// Gets the bookings where current is required.
        /// </summary>
        /// <param name="bookingIds">The booking ids.</param>
        /// <param name="forCostCenterDecider">If set to <c>true</c> then during searching will be ignored dependent bookings for cost center decider (this means that result contains bookings which needs to be rebooked).</param>
        /// <returns></returns>
        Dictionary<Guid, List<Guid>> GetBookingsWhereCurrentIsRequired(Guid[] bookingIds, bool forCostCenterDecider);

        /// <summary>
        /// Takes install booking ids and returns ids. Callers should not assume the result maps
        /// one-to-one onto the input.
        /// </summary>
        Guid[] ManualBookingsUninstalling(Guid[] installBookingsId);

        /// <summary>
        /// Checks the rebook.
        /// </summary>
        /// <param name="bookingsObjectId">The bookings object id.</param>
        /// <param name="newRecipientId">The new recipient id.</param>
        /// <returns></returns>
        CheckRebookInfo CheckRebook(Guid[] bookingsObjectId, Guid newRecipientId);

        /// <summary>
        /// Clears the catalogs cache.
        /// </summary>
        void ClearCatalogsCache();

        #endregion
    }
}
