namespace RenvaTia.Shipping
{
    /// <summary>
    /// When the shipment processor shows its progress (ShipmentProcessor's option)
    /// </summary>
    public enum ProgressDisplayOptions
    {
        /// <summary>
        /// The processing runs without showing progress
        /// </summary>
        NeverShow
    }
}
