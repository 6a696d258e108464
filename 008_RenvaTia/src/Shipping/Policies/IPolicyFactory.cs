namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Factory class for creating policy objects
    /// </summary>
    public interface IPolicyFactory
    {
        /// <summary>
        /// Creates a policy object corresponding to the ShipmentTypeCode
        /// </summary>
        /// <param name="shipmentType">The type of the shipment.</param>
        /// <param name="text">The text for which the policy needs to be initialised.</param>
        IShipmentPolicy CreatePolicy(ShipmentTypeCode shipmentType, string text);
    }
}
