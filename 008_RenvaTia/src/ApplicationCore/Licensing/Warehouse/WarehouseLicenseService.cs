using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Service responsible for getting the warehouse list
    /// </summary>
    public interface WarehouseLicenseService
    {
        /// <summary>
        /// Get the warehouse list
        /// </summary>       
        /// <returns>Warehouse list</returns>
        Task<Result2<WarehouseListDto>> GetWarehouseList();
    }
}
