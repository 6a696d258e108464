using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Gets store IDs for a passed in set of shipments.
    /// </summary>
    public interface ShippingRateProvider
    {
        /// <summary>
        /// Gets stores IDs
        /// </summary>
        Dictionary<int, string> GetDescriptions(IEnumerable<ShipmentEntity> shipments);
    }
}
