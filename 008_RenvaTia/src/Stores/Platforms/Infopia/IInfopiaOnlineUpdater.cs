using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Stores.Platforms.Infopia
{
    /// <summary>
    /// Take actions on orders for Infopia stores
    /// </summary>
    public interface IInfopiaOnlineUpdater
    {
        /// <summary>
        /// Updates the online status of the given order.
        /// </summary>
        Task UpdateOrderStatus(IInfopiaStoreEntity store, long orderNumber);

        /// <summary>
        /// Uploads the shipment details.
        /// </summary>
        Task UploadShipmentDetails(IInfopiaStoreEntity store, ShipmentEntity shipment);

        /// <summary>
        /// Upload the tracking number
        /// </summary>
        Task UploadTrackingNumber(IInfopiaStoreEntity store, long orderNumber, string trackingNumber);

        /// <summary>
        /// Upload the tracking number within the given unit of work
        /// </summary>
        Task UploadTrackingNumberInUnitOfWork(IInfopiaStoreEntity store, long orderNumber, string trackingNumber, UnitOfWork2 unitOfWork);
    }
}
