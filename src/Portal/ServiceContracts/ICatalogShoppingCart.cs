using System.ServiceModel;
using System.ServiceModel.Web;
using talnerex.SPS.Contracts.Portal.DataContracts;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{
    /// <summary>
    /// Catalog shopping cart WCF interface
    /// </summary>
    [ServiceContract]
    public interface ICatalogShoppingCart
    {
        /// <summary>
        /// Gets the shopping cart.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "ShoppingCart", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ShoppingCartInfo GetShoppingCart();

        /// <summary>
        /// Removes the items.
        /// </summary>
        /// <param name="cartItemsId">The cart items id.</param>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ShoppingCartItemDescriptor[] RemoveItems(System.Guid[] cartItemsId);

        /// <summary>
        /// Clears the shopping cart.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        void ClearShoppingCart();

        /// <summary>
        /// Updates the cart item order amount.
        /// </summary>
        /// <param name="cartItemId">The cart item id.</param>
        /// <param name="orderAmount">The order amount.</param>
        [OperationContract]
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void UpdateCartItemOrderAmount(System.Guid cartItemId, int orderAmount);

        /// <summary>
        /// Adds the user services.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        AddToCartResult AddServices(ShoppingCartItemInfo[] items);
    }
}
