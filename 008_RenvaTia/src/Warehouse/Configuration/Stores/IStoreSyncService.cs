using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Warehouse.Configuration.Stores
{
    /// <summary>
    /// Sends the program's stores to the Hub (WarehouseStoreMigrator moves stores there, the store editor connects a
    /// store that the Hub manages)
    /// </summary>
    public interface IStoreSyncService
    {
        /// <summary>
        /// Send the store to the Hub
        /// </summary>
        Task<OperationResult> SynchronizeStoreResultAsync(StoreEntity store, bool isNew);

        /// <summary>
        /// Connect a store the Hub manages after its settings changed
        /// </summary>
        Task<OperationResult> ConnectStoreAsync(StoreEntity store);
    }
}
