using System.Collections.Generic;
using System.Xml;
using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.ThreeDCart.OnlineUpdating;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// Interface for communicating with a ThreeDCart web store
    /// </summary>
    public interface IThreeDCartClient
    {
        /// <summary>
        /// Updates the given order online
        /// </summary>
        StoreUpdateTask UpdateOrderOnline(ThreeDCartOrderPaymentDetail detail, long orderNumber, string value);

        /// <summary>
        /// Updates the status of the given order.
        /// </summary>
        StoreUpdateTask UpdateOrderStatus(long orderNumber, string value, int status);

        /// <summary>
        /// Downloads orders from the store for the given window.
        /// </summary>
        List<XmlNode> GetOrderXml(DownloadWindow window);

        /// <summary>
        /// The statuses of the store
        /// </summary>
        List<ThreeDCartOrderStatus> Statuses { get; }

        /// <summary>
        /// Get the number of orders in the given window
        /// </summary>
        int GetOrderCount(DownloadWindow window);

        /// <summary>
        /// Create a shipment for the given order
        /// </summary>
        ThreeDCartConnectionSettings CreateShipment(long orderNumber, string value1, string value2);

        /// <summary>
        /// Disconnect from the store
        /// </summary>
        void Disconnect();
    }
}
