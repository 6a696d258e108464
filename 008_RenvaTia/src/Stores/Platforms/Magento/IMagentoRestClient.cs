using System;
using RenvaTia.Stores.Platforms.Magento.DTO.MagnetoTwoRestOrder;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Magento Rest Client
    /// </summary>
    public interface IMagentoRestClient
    {
        /// <summary>
        /// Get a page of orders
        /// </summary>
        OrdersResponse GetOrders(DateTime? startDateTime, int pageNumber);

        /// <summary>
        /// Get order by ID
        /// </summary>
        Order GetOrder(long orderId);

        /// <summary>
        /// Get an access token
        /// </summary>
        string GetAccessToken();

        /// <summary>
        /// Add a tracking number to an order.
        /// </summary>
        void AddTrackingNumber(string trackingNumber, string carrierCode, long orderId);

        /// <summary>
        /// Set an order as paid.
        /// </summary>
        void SetOrderPaid(string trackingNumber, long orderId, bool notifyComment);

        /// <summary>
        /// Cancel an order.
        /// </summary>
        void CancelOrder(long orderId);

        /// <summary>
        /// Complete an order
        /// </summary>
        void CompleteOrder(long orderId);

        /// <summary>
        /// Ship an order
        /// </summary>
        void ShipOrder(long orderId);

        /// <summary>
        /// Get an item
        /// </summary>
        Item GetItem(long orderItemId);

        /// <summary>
        /// Get a product by its SKU
        /// </summary>
        Product GetProductBySku(string productSku);

        /// <summary>
        /// Get a product by its ID
        /// </summary>
        Product GetProductById(int productId);
    }
}
