using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.Magento.Enums;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Magento client factory
    /// </summary>
    public interface IMagentoClientFactory
    {
        /// <summary>
        /// Create the client
        /// </summary>
        GenericModuleClient CreateClient(MagentoStoreEntity store);
    }

    /// <summary>
    /// Interface for updating order status in Magento
    /// </summary>
    public interface IMagentoOrderUpdater
    {
        /// <summary>
        /// Communicates with Magento to update the order status
        /// </summary>
        Task UpdateOrderStatus(long orderId, OrderAction actionType, string trackingNumber, bool notifyComment);

        /// <summary>
        /// Communicates with Magento to update the order status within the given unit of work
        /// </summary>
        Task UpdateOrderStatusInUnitOfWork(long orderId, OrderAction actionType, string trackingNumber, bool notifyComment, UnitOfWork2 unitOfWork);
    }
}
