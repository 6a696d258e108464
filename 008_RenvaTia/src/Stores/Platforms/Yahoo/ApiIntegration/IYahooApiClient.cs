using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Yahoo.ApiIntegration.DTO;

namespace RenvaTia.Stores.Platforms.Yahoo.ApiIntegration
{
    /// <summary>
    /// Provide access to the Yahoo web Api
    /// </summary>
    public interface IYahooApiClient
    {
        /// <summary>
        /// Get the order with the given number
        /// </summary>
        YahooResponse GetOrder(IYahooStoreEntity store, long orderNumber);

        /// <summary>
        /// Get the status of the order with the given number
        /// </summary>
        YahooResponse GetOrderStatus(IYahooStoreEntity store, long orderNumber);

        /// <summary>
        /// Get the store info
        /// </summary>
        YahooResponse GetStoreInfo(IYahooStoreEntity store);

        /// <summary>
        /// Get the details of the given item
        /// </summary>
        YahooResponse GetItemDetails(IYahooStoreEntity store, string itemId);

        /// <summary>
        /// Get the shipment status from the given store
        /// </summary>
        YahooResponse GetShipmentStatus(IYahooStoreEntity store, int value);

        /// <summary>
        /// Sends tracking to the store
        /// </summary>
        void SendTracking(IYahooStoreEntity store, string orderNumber, string carrier, string trackingNumber);

        /// <summary>
        /// Sends a shipment update to the store
        /// </summary>
        void SendShipmentUpdate(IYahooStoreEntity store, string orderNumber, string value);
    }
}
