using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.BestRate.RateGroupFiltering
{
    /// <summary>
    /// Get the collection of RateGroups appropriate for BestRate for the given shipment
    /// </summary>
    public interface IRateGroupFilter
    {
        /// <summary>
        /// Get the collection of RateGroups appropriate for BestRate for the given shipment
        /// </summary>
        IEnumerable<RateFilter> FilterRateGroups(ShipmentEntity shipment);
    }
}
