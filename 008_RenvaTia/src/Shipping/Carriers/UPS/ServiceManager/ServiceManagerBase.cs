using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager
{
    /// <summary>
    /// The UPS services offered from one origin country
    /// </summary>
    public abstract class ServiceManagerBase
    {
        /// <summary>
        /// The origin country code whose services these are
        /// </summary>
        public abstract string CountryCode { get; }

        /// <summary>
        /// The services offered for the shipment's destination country
        /// </summary>
        public abstract List<UpsServiceDefinition> GetServices(ShipmentEntity shipment);

        /// <summary>
        /// The service that WorldShip names by the given description, for the destination country
        /// </summary>
        public abstract ServiceLookupResult FindWorldShipService(ShipmentTypeCode shipmentTypeCode, string worldShipDescription, string destinationCountryCode);
    }
}
