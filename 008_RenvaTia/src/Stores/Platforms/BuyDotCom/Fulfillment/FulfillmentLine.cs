namespace RenvaTia.Stores.Platforms.BuyDotCom.Fulfillment
{
    /// <summary>
    /// One Buy.com order item of a reported shipment, with the carrier it went by
    /// </summary>
    public class FulfillmentLine
    {
        /// <summary>
        /// Buy.com's id of the order item
        /// </summary>
        public string OrderItemId { get; set; }

        /// <summary>
        /// The carrier the item went by
        /// </summary>
        public FulfillmentCarrier Carrier { get; set; }
    }
}
