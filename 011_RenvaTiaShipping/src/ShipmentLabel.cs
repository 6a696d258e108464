namespace RenvaTia.Shipping
{
    /// <summary>
    /// A label a carrier returned for a shipment, which saves itself (its images, documents and the
    /// shipment's label details) once the shipment has been processed
    /// </summary>
    public interface ShipmentLabel
    {
        /// <summary>
        /// Save the label for the shipment
        /// </summary>
        void ProcessLabel();
    }
}
