using System;
using System.Collections.Generic;
using System.ServiceModel;
using talnerex.SPS.Contracts.Portal.DataContracts;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{
    /// <summary>
    /// Catalog shopping cart WCF interface
    /// </summary>
    public interface IShoppingCart : ICatalogShoppingCart
    {
        

        /// <summary>
        /// Removes the items.
        /// </summary>
        /// <param name="cartObjectId">The cart object id.</param>
        /// <param name="cartItemsId">The cart items id.</param>
        /// <param name="orderRecipient">The order recipient.</param>
        ShoppingCartItemDescriptor[] RemoveItems(Guid cartObjectId, Guid[] cartItemsId, System.Guid orderRecipient);

        /// <summary>
        /// Collectses the related items for removal.
        /// </summary>
        /// <param name="cartObjectId">The cart object id.</param>
        /// <param name="removedItems">The removed items.</param>
        /// <param name="orderRecipient">The order recipient.</param>
        /// <returns></returns>
        Dictionary<Guid, String> CollectsRelatedItemsForRemoval(Guid cartObjectId, List<Guid> removedItems, System.Guid orderRecipient);

        /// <summary>
        /// Gets the shopping cart id.
        /// </summary>
        /// <returns></returns>
        Guid GetShoppingCartId();

        /// <summary>
        /// Calculates the costs.
        /// </summary>
        /// <param name="cartObjectId">The cart object id.</param>
        /// <returns></returns>
        OrderCostsInfo CalculateCosts(Guid cartObjectId);

        /// <summary>
        /// Clears the shopping cart.
        /// </summary>
        /// <param name="cartObjectId">The cart object id.</param>
        void ClearShoppingCart(Guid cartObjectId);

        /// <summary>
        /// Updates the cart item order amount.
        /// </summary>
        /// <param name="cartObjectId">The cart object id.</param>
        /// <param name="cartItemId">The cart item id.</param>
        /// <param name="orderAmount">The order amount.</param>
        void UpdateCartItemOrderAmount(Guid cartObjectId, Guid cartItemId, int orderAmount);

        /// <summary>
        /// Adds the user services.
        /// </summary>
        /// <param name="cartObjectId">The cart object id.</param>
        /// <param name="items">The items.</param>
        /// <param name="orderRecipient">The order recipient.</param>
        /// <returns></returns>
        AddToCartResult AddServices(Guid cartObjectId, ShoppingCartItemInfo[] items, System.Guid orderRecipient);

        /// <summary>
        /// The default validateOnly is compiled into each caller, so changing it affects only
        /// rebuilt callers. A null recipientId leaves choosing the recipient to the implementation.
        /// </summary>
        AddToCartResult AddServices(ShoppingCartItemInfo[] items, Guid? recipientId, bool validateOnly = false);

        /// <summary>
        /// Counts cart items for the given recipient, not for the caller.
        /// </summary>
        int GetCartItemsCount(Guid recipientId);
    }
}
