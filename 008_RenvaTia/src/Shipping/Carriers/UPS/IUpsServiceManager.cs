using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Provides functionality to lookup UPS services
    /// </summary>
    public interface IUpsServiceManager
    {
        /// <summary>
        /// Gets the available services for the shipment
        /// </summary>
        List<UpsServiceDefinition> GetAvailableServices(ShipmentEntity shipment);

        /// <summary>
        /// Gets the service by its code
        /// </summary>
        UpsServiceDefinition GetServiceByCode(ShipmentTypeCode shipmentTypeCode, string serviceCode, string countryCode);

        /// <summary>
        /// Gets the service details
        /// </summary>
        ServiceLookupResult GetServiceDetails(ShipmentTypeCode shipmentTypeCode, string serviceCode, string countryCode);

        /// <summary>
        /// Finds the service
        /// </summary>
        UpsServiceDefinition FindService(ShipmentTypeCode shipmentTypeCode, string serviceCode, string countryCode);
    }
}
