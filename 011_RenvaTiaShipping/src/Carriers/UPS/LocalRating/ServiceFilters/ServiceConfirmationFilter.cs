using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.ServiceFilters
{
    /// <summary>
    /// Filter out all services not usable with the shipment's confirmation, Saturday delivery and return options
    /// </summary>
    public class ServiceConfirmationFilter : IUpsServiceFilter
    {
        /// <summary>
        /// Filter services based on the shipment's options
        /// </summary>
        public IEnumerable<UpsServiceType> FilterServices(UpsShipmentEntity shipment,
            IEnumerable<UpsServiceType> services)
        {
            return services.Where(s => IsServiceAllowed(shipment, s));
        }

        /// <summary>
        /// Determine if the service is allowed with the shipment's options
        /// </summary>
        private bool IsServiceAllowed(UpsShipmentEntity shipment, UpsServiceType serviceType)
        {
            if (serviceType == UpsServiceType.UpsSurePost1LbOrGreater &&
                shipment.DeliveryConfirmation == (int) UpsDeliveryConfirmation.Signature)
            {
                return false;
            }

            if (shipment.Packages.Any(p => p.VerbalConfirmationEnabled) &&
                serviceType != UpsServiceType.UpsSurePost1LbOrGreater)
            {
                return false;
            }

            if (shipment.SaturdayDelivery && !IsSaturdayDeliveryAllowed(serviceType))
            {
                return false;
            }

            if (shipment.Shipment.ReturnShipment && !IsReturnAllowed(serviceType))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determine if the service can be used for a return shipment
        /// </summary>
        private bool IsReturnAllowed(UpsServiceType serviceType)
        {
            return serviceType != UpsServiceType.UpsStandard && serviceType != UpsServiceType.UpsGround;
        }

        /// <summary>
        /// Determine if the service can be used with Saturday delivery
        /// </summary>
        private bool IsSaturdayDeliveryAllowed(UpsServiceType serviceType)
        {
            return serviceType != UpsServiceType.UpsStandard && serviceType != UpsServiceType.UpsGround;
        }
    }
}
