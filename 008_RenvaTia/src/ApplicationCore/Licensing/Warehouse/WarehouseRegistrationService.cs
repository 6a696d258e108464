using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Creates a warehouse in Hub (WarehouseLicenseClient2; WarehouseSettings calls it)
    /// </summary>
    public interface WarehouseRegistrationService
    {
        /// <summary>
        /// Creates a warehouse with the details and gives back its id
        /// </summary>
        Task<Result2<string>> RegisterAsync(Details details);
    }
}
