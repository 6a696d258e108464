using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Stores.Platforms.NetworkSolutions.OnlineUpdating
{
    /// <summary>
    /// Interface for updating NetworkSolutions
    /// </summary>
    public interface INetworkSolutionsOnlineUpdater
    {
        /// <summary>
        /// Updates the order status on network solutions
        /// </summary>
        Task UpdateOrderStatus(NetworkSolutionsStoreEntity store, long orderId, long onlineShipmentId, string trackingNumber);

        /// <summary>
        /// Updates the order status on network solutions within the given unit of work
        /// </summary>
        Task UpdateOrderStatusInUnitOfWork(NetworkSolutionsStoreEntity store, long orderId, long onlineShipmentId, string trackingNumber, UnitOfWork2 unitOfWork);
    }

    /// <summary>
    /// Interface for processing NetworkSolutions orders
    /// </summary>
    public interface INetworkSolutionsOrderProcessor
    {
        /// <summary>
        /// Gets the details of the given order
        /// </summary>
        Task GetOrderDetails(INetworkSolutionsStoreEntity store, long orderNumber);

        /// <summary>
        /// Marks the given order as downloaded
        /// </summary>
        Task MarkOrderDownloaded(INetworkSolutionsStoreEntity store, long orderNumber);
    }
}
