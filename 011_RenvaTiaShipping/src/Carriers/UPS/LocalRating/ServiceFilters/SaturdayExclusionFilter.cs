using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.ServiceFilters
{
    /// <summary>
    /// Filter out services that are not available when shipping on a Saturday
    /// </summary>
    public class SaturdayExclusionFilter : IUpsServiceFilter
    {
        /// <summary>
        /// Filter services based on the ship date
        /// </summary>
        public IEnumerable<UpsServiceType> FilterServices(UpsShipmentEntity shipment, IEnumerable<UpsServiceType> services)
        {
            DateTime shipDate = shipment.Shipment.ShipDate.ToLocalTime();

            if (shipDate.DayOfWeek != DayOfWeek.Saturday)
            {
                return services;
            }

            return services.Except(new[] { UpsServiceType.UpsNextDayAir, UpsServiceType.UpsNextDayAirAM });
        }
    }
}
