/*
 * Contract for pushing changes to a Shopify store asynchronously, for an order and for inventory
 * tied to an order id.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Threading.Tasks;

namespace RenvaTia.Stores.Platforms.Shopify.OnlineUpdating
{
    public interface IShopifyOnlineUpdateService
    {
        Task UpdateOrderAsync(ShopifyStoreEntity store, ShopifyOrderEntity order);
        /// <summary>
        /// The caller supplies the UnitOfWork2 that this work is added to.
        /// </summary>
        Task UpdateInventoryAsync(ShopifyStoreEntity store, long orderId, UnitOfWork2 unitOfWork);
    }
}
