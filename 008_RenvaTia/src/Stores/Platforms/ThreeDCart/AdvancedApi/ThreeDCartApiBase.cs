namespace RenvaTia.Stores.Platforms.ThreeDCart.AdvancedApi
{
    /// <summary>
    /// Builds requests for the advanced api
    /// </summary>
    public interface ThreeDCartApiBase
    {
        /// <summary>
        /// The api key
        /// </summary>
        string ApiKey { get; }

        /// <summary>
        /// The api url
        /// </summary>
        string ApiUrl { get; }

        /// <summary>
        /// Build an order request
        /// </summary>
        string BuildOrderRequest(OrderLine line);

        /// <summary>
        /// Build a shipment request
        /// </summary>
        string BuildShipmentRequest(OrderLine line);

        /// <summary>
        /// Build an item request
        /// </summary>
        string BuildItemRequest(OrderLine line);

        /// <summary>
        /// Getting single order details xml
        /// </summary>
        string GetOrderDetailsXml(long orderNumber, string orderCount);
    }
}
