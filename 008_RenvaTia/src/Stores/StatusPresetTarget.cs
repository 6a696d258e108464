namespace RenvaTia.Stores
{
    /// <summary>
    /// Indicates where a status value comes from.
    /// </summary>
    public enum StatusPresetTarget
    {
        /// <summary>
        /// The value is from the preset of an order.
        /// </summary>
        Order,

        /// <summary>
        /// The value is based on the preset of an order item.
        /// </summary>
        OrderItem,

        /// <summary>
        /// The value is from the preset of a shipment.
        /// </summary>
        Shipment
    }
}
