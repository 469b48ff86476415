using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.Portal.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using talnerex.SPS.Contracts.Portal.DataContracts.CatalogOrder;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{
	/// <summary>
	/// Exposed over WCF Web HTTP with JSON bodies. Operations that take several parameters use
	/// WrappedRequest, because a bare body can carry only one parameter.
	/// </summary>
	[ServiceContract]
	public interface ICatalogOrderService
	{
		///<summary>
		/// Creates shopping cart order and ad a new shopping cart.
		/// <param name="info">The order settings.</param>
		/// <exception cref="OrderCreationException">If there is not any prompt about subscription(while payment method is monthly hiring)</exception>
		///</summary>
		[OperationContract]
        [WebInvoke(Method = "POST",
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json)]
        Guid CreateOrderFromShoppingCart(OrderInfo info);

		/// <summary>
		/// Creates a new uninstall order to remove a bookings.
		/// </summary>
		/// <param name="uninstallOrderInfo">The info containing a uninstall info: <seealso cref="UninstallOrderInfo"/></param>
		/// <returns>Created order id.</returns>
		/// <exception cref="UninstallIncorrectOperationException">If bookings list is empty or reasons list is null or empty.</exception>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		Guid CreateUninstallOrder(UninstallOrderInfo uninstallOrderInfo);

		/// <summary>
		/// Creates a new repair order to repair a booking for assigned target.
		/// </summary>
		/// <param name="orderRequest">The info containing a repair info: <seealso cref="UninstallOrderInfo"/></param>
		/// <returns>Repair order id.</returns>
		/// <exception cref="UninstallIncorrectOperationException">If bookings list is empty or reasons list is null or empty.</exception>
		[OperationContract]
		[WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
		RepairOrderResponse CreateRepairOrder(RepairOrderRequest orderRequest);

		/// <summary>
		/// Withdraws order.
		/// </summary>
		/// <param name="info">The info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		void WithdrawOrder(RequestOrderOperation info);


		/// <summary>
		/// Withdraws booking.
		/// </summary>
		/// <param name="info">The info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		bool WithdrawBooking(RequestOrderOperation info);

		/// <summary>
		/// Accept order.
		/// </summary>
		/// <param name="info">The info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		void AcceptOrder(RatingInfo info);

		/// <summary>
		/// Deny order.
		/// </summary>
		/// <param name="info">The info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		void DenyOrder(RatingInfo info);

		/// <summary>
		/// Accept booking.
		/// </summary>
		/// <param name="info">The info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		bool AcceptBooking(RatingInfo info);

		/// <summary>
		/// Deny booking.
		/// </summary>
		/// <param name="info">The info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		bool DenyBooking(RatingInfo info);

		/// <summary>
		/// Reminds the order deciders.
		/// </summary>
		/// <param name="info">The info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		void RemindOrderDeciders(RequestOrderOperation info);

		/// <summary>
		/// Gets target details for bookings of specific order for different target types.
		/// </summary>
		/// <param name="info">The request object containing order id and current user id.</param>
		/// <returns>The target info: <seealso cref="ComputerTargetInfo"/></returns>
		[OperationContract]
		[WebInvoke(Method = "POST",
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		ComputerTargetInfo GetComputerTargetInfo(RequestTargetInfo info);

		/// <summary>
		/// Gets target details for bookings of specific order for different target types.
		/// </summary>
		/// <param name="info">The request object containing order id and current user id.</param>
		/// <returns>The target info: <seealso cref="AccountTargetInfo"/></returns>
		[OperationContract]
		[WebInvoke(Method = "POST",
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		AccountTargetInfo GetAccountTargetInfo(RequestTargetInfo info);

		/// <summary>
		/// Gets target details for bookings of specific order for different target types.
		/// </summary>
		/// <param name="info">The request object containing order id and current user id.</param>
		/// <returns>The target info: <seealso cref="MobileTargetInfo"/></returns>
		[OperationContract]
		[WebInvoke(Method = "POST",
			ResponseFormat = WebMessageFormat.Json,
			RequestFormat = WebMessageFormat.Json)]
		MobileTargetInfo GetMobileTargetInfo(RequestTargetInfo info);

		/// <summary>
		/// Gets progress chains for order bookings.
		/// </summary>
		/// <param name="bookingId">The booking id.</param>
		/// <returns>Progress chains.</returns>
		[OperationContract]
		[WebInvoke(Method = "POST",
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		ProgressChainItem[] BuildProgressChainForBooking(Guid bookingId);

		/// <summary>
		/// Gets the order details by order id.
		/// </summary>
		/// <param name="orderObjectId">The order object id.</param>
		/// <returns>Returns the order details info.</returns>
		[OperationContract]
		[WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		OrderDetailsInfo GetOrderDetails(Guid orderObjectId);

		/// <summary>
		/// Prepares the shopping cart info with items marked for uninstallation.
		/// </summary>
		/// <param name="bookingObjectIds">The ids of all ServiceBookings that were to be uninstalled in the order.</param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		ShoppingCartInfo PrepareUninstallShoppingCart(Guid[] bookingObjectIds);

		/// <summary>
		/// Gets the user's orders list.
		/// </summary>
		/// <param name="userId">User ObjectID.</param>
		/// <param name="filter">Search expression to filter users (empty string if no filter).</param>
		/// <returns>List of orders.</returns>
		[OperationContract]
		[WebInvoke(Method = "POST",
			BodyStyle = WebMessageBodyStyle.WrappedRequest,
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		OrderDetailsInfo[] GetUserOrdersList(Guid userId, string filter);

		/// <summary>
		/// Lists orders the user may decide on. This is a GET operation, so the user id and the
		/// filter travel in the query string as UriTemplate defines.
		/// </summary>
		[OperationContract]
		[WebGet(UriTemplate = "GetUserDecideOrderList?userId={userId}&filter={filter}",
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		OrderDetailsInfo[] GetUserDecideOrderList(Guid userId, string filter);

		/// <summary>
		/// Approve order.
		/// </summary>  
		/// <param name="decisionInfo">The decision info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		void ApproveOrder(OrderDecisionRequest decisionInfo);

		/// <summary>
		/// Declines order.
		/// </summary>
		/// <param name="decisionInfo">The decision info.</param>
		[OperationContract]
		[WebInvoke(Method = "POST",
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		void DeclineOrder(OrderDecisionRequest decisionInfo);


		/// <summary>
		/// This method is intended to restore all required relation services with the booking's itemthat don't are in the order and marked loading state.
		/// </summary>
		/// <param name="serviceBookings">The selected service bookings.</param>
		/// <param name="orderUserID">The order user recipient.</param>
		/// <returns>Service relations.</returns>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest,
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		DependentServiceResponse GetExcludedServices(BookingTargetInfo[] serviceBookings,
			Guid orderUserID, Guid shoppingCartObjectID);

		/// <summary>
		/// This method is intended to restore all required relation services with the booking's itemthat don't are in the order and marked loading state.
		/// </summary>
		/// <param name="serviceBookings">The selected service bookings.</param>
		/// <param name="orderUserID">The order user recipient.</param>
		/// <returns>Service relations.</returns>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		DependentServiceResponse GetRequiredServices(
			BookingTargetInfo[] serviceBookings, Guid orderUserID, Guid shoppingCartObjectID);

		///<summary>
		///Builds required bookings relations for possible publishing.
		///</summary>
		/// <param name="whereExp">The where expression for getting requested catalog services.</param>
		/// <param name="orderRecipient">The order recipient</param>
		/// <param name="returnObjectId">If False, selects parent booking for all required bookings; otherwise, select booking with same object_id.</param>
		/// <param name="addRequiredBookingToParent">True when required service must be added to parent service</param>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest,
			RequestFormat = WebMessageFormat.Json,
			ResponseFormat = WebMessageFormat.Json)]
		Dictionary<Guid, Guid[]> BuildRequiredBookingsRelations(string whereExp, Guid orderRecipient, bool returnObjectId, bool addRequiredBookingToParent);
	}
}
