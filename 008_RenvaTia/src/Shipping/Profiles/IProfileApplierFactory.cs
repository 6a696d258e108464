namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Factory for profile appliers
    /// </summary>
    public interface IProfileApplierFactory
    {
        /// <summary>
        /// Get the applier for the shipment type
        /// </summary>
        IProfileApplier GetApplier(ShipmentTypeCode? shipmentType);
    }
}
