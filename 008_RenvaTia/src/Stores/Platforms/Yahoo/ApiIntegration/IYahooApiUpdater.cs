using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Yahoo.ApiIntegration
{
    /// <summary>
    /// Sends updates to the Yahoo web service
    /// </summary>
    public interface IYahooApiUpdater
    {
        /// <summary>
        /// Update the tracking of the given order
        /// </summary>
        Task UpdateTrackingAsync(IYahooStoreEntity store, long orderNumber, string trackingNumber);

        /// <summary>
        /// Upload the given order
        /// </summary>
        Task UploadOrderAsync(IYahooStoreEntity store, long orderNumber);

        /// <summary>
        /// Send the given shipment
        /// </summary>
        Task SendShipmentAsync(IYahooStoreEntity store, ShipmentEntity shipment);
    }
}
