using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Volusion.OnlineUpdating
{
    /// <summary>
    /// Updates the online status of Volusion orders
    /// </summary>
    public interface IVolusionOnlineUpdater
    {
        /// <summary>
        /// Update the online status for the given shipment
        /// </summary>
        Task UpdateOnlineStatusAsync(IVolusionStoreEntity store, ShipmentEntity shipment, bool markAsShipped);

        /// <summary>
        /// Update the online status for the given shipment within the given unit of work
        /// </summary>
        Task UpdateOnlineStatusInUnitOfWorkAsync(IVolusionStoreEntity store, ShipmentEntity shipment, bool markAsShipped, UnitOfWork2 unitOfWork);
    }
}
