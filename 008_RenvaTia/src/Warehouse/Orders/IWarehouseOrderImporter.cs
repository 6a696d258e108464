using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores;
using RenvaTia.Warehouse.Orders.DTO;

namespace RenvaTia.Warehouse.Orders
{
    /// <summary>
    /// Factory for creating Order entities from warehouse orders
    /// </summary>
    public interface IWarehouseOrderImporter
    {
        /// <summary>
        /// Converts a <see cref="WarehouseOrder" /> to a OrderEntity
        /// </summary>
        Task<OrderEntity> DownloadOrder(IStoreEntity store, StoreRateResolver storeRateResolver, WarehouseOrder order);
    }
}
