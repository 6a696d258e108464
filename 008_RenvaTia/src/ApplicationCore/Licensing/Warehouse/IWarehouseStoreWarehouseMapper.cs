using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Registers a store as this database's warehouse in Hub (WarehouseRegistration)
    /// </summary>
    public interface IWarehouseStoreWarehouseMapper
    {
        /// <summary>
        /// Creates a warehouse from the store's address and associates it with this database
        /// </summary>
        Task<OperationResult> RegisterStore(IStoreEntity store);

        /// <summary>
        /// Whether this database can be registered as a warehouse
        /// </summary>
        Task<Result2<bool>> NeedsRegistration();
    }
}
