using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.ServiceFilters
{
    /// <summary>
    /// Filters services based on package size and weight limits
    /// </summary>
    public class LargePackageFilter : IUpsServiceFilter
    {
        /// <summary>
        /// Filters the services based on the package size
        /// </summary>
        public IEnumerable<UpsServiceType> FilterServices(UpsShipmentEntity shipment, IEnumerable<UpsServiceType> services)
        {
            if (shipment.Packages.Any(p => p.Girth + p.LongestSide > 165 || p.TotalWeight > 150 || p.LongestSide > 108))
            {
                return Enumerable.Empty<UpsServiceType>();
            }

            return services;
        }
    }
}
