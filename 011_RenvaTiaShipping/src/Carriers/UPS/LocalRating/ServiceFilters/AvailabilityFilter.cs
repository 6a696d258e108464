using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.ServiceFilters
{
    /// <summary>
    /// Filter out all services that are not available for the shipment
    /// </summary>
    public class AvailabilityFilter : IUpsServiceFilter
    {
        private readonly ResidentialDetector2 residentialDetector;
        private readonly OnlineTools onlineTools;

        /// <summary>
        /// Constructor
        /// </summary>
        public AvailabilityFilter(ResidentialDetector2 residentialDetector, OnlineToolsClient onlineTools)
        {
            this.residentialDetector = residentialDetector;
            this.onlineTools = onlineTools;
        }

        /// <summary>
        /// Filter services based on availability
        /// </summary>
        public IEnumerable<UpsServiceType> FilterServices(UpsShipmentEntity shipment, IEnumerable<UpsServiceType> services)
        {
            return services.Where(s => IsServiceAvailable(shipment, s));
        }

        /// <summary>
        /// Determine if the service is available for the shipment
        /// </summary>
        private bool IsServiceAvailable(UpsShipmentEntity shipment, UpsServiceType serviceType)
        {
            bool isResidential = residentialDetector.IsResidential(shipment.Shipment);

            if (isResidential && serviceType == UpsServiceType.UpsStandard)
            {
                return false;
            }

            return onlineTools.IsShipmentAllowed(shipment.Shipment);
        }
    }
}
