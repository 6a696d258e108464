namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Shipment handler that does nothing
    /// </summary>
    internal class NoOpShipmentHandler : ShipmentLabel
    {
        /// <summary>
        /// Does nothing
        /// </summary>
        public void ProcessLabel()
        {
        }
    }
}
