using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Applies defaults to a shipment
    /// </summary>
    public interface IShipmentDefaultsApplier
    {
        /// <summary>
        /// Applies the defaults to the given shipment
        /// </summary>
        void Apply(IShipmentEntity shipment);
    }
}
