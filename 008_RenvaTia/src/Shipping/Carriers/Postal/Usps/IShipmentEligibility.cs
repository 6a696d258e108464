using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Determines whether a shipment is eligible
    /// </summary>
    public interface IShipmentEligibility
    {
        /// <summary>
        /// Is the given shipment eligible
        /// </summary>
        bool IsShipmentEligible(IShipmentEntity shipment);
    }
}
