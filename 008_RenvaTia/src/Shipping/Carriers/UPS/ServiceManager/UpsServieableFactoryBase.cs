using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager
{
    /// <summary>
    /// Picks the UPS services for a shipment
    /// </summary>
    public abstract class UpsServieableFactoryBase
    {
        /// <summary>
        /// The UPS services of the country the shipment ships from
        /// </summary>
        public abstract ServiceManagerBase GetCountryForShipment(ShipmentEntity shipment);
    }
}
