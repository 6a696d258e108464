using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Provides the UPS service manager for a shipment
    /// </summary>
    public interface IUpsServiceRateProvider
    {
        /// <summary>
        /// Gets the service manager for the shipment
        /// </summary>
        IUpsServiceManager GetServiceManager(ShipmentEntity shipment);
    }
}
