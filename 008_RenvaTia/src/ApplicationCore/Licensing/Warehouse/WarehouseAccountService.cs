using System.Threading.Tasks;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Service for warehouse accounts
    /// </summary>
    public interface WarehouseAccountService
    {
        /// <summary>
        /// Get the warehouse account
        /// </summary>
        Task<OperationResult> GetWarehouseAccount(string username);
    }
}
