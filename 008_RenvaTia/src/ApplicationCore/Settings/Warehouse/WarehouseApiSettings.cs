using System.Threading.Tasks;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.ApplicationCore.Settings.Warehouse
{
    /// <summary>
    /// Interface for getting warehouse specific data
    /// </summary>
    public interface WarehouseApiSettings
    {
        /// <summary>
        /// Gets the warehouse list
        /// </summary>
        Task<Result2<WarehouseListDto>> GetWarehouseList();

        /// <summary>
        /// Gets the warehouse account
        /// </summary>
        Task<OperationResult> GetWarehouseAccount(string username);

        /// <summary>
        /// Gets the link for the warehouse details
        /// </summary>
        Task<Result2<string>> GetWarehouseDetailsLink(Details dto);

        /// <summary>
        /// Executes with the given progress context
        /// </summary>
        Task ExecuteWithProgress(LockContextBase progressItem);

        /// <summary>
        /// Gets the warehouse count
        /// </summary>
        Task<int> GetWarehouseCount();
    }
}
