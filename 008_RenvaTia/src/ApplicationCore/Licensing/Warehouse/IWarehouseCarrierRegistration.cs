using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// A carrier's requests through the Warehouse (WarehouseCarrierBase): carrier pickups and a carrier's resources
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

        /// <summary>
        /// Get a resource of the carrier, such as the settings of one of its accounts
        /// </summary>
        Task<T> GetResourceAsync<T>(string carrierCode, string resourceId);

        /// <summary>
        /// Send a changed resource of the carrier
        /// </summary>
        Task<object> PutResourceAsync<T>(string carrierCode, string resourceId, T payload);
    }
}
