using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Stores.Platforms.Etsy.OnlineUpdating
{
    /// <summary>
    /// Etsy online updater
    /// </summary>
    public interface IEtsyOnlineUpdater
    {
        /// <summary>
        /// Send the order status
        /// </summary>
        Task SendOrderStatus(EtsyStoreEntity storeEntity, long orderNumberComplete);

        /// <summary>
        /// Send the order status within the given unit of work
        /// </summary>
        Task SendOrderStatusInUnitOfWork(EtsyStoreEntity storeEntity, long orderNumberComplete, UnitOfWork2 unitOfWork);
    }
}
