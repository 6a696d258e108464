using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// A carrier's requests through the Warehouse (WarehouseCarrierBase): carrier pickups
    /// </summary>
    public interface IWarehouseCarrierRegistration
    {
        /// <summary>
        /// Schedule a pickup
        /// </summary>
        Task<Result2<Pickup>> SchedulePickupAsync(SchedulePickupRequest request, string accountKey);

        /// <summary>
        /// Cancel a scheduled pickup
        /// </summary>
        Task<Result2<DeletePickup>> DeletePickupAsync(string pickupId, string accountKey);
    }
}
