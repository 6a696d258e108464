using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ShipSense.Hashing
{
    /// <summary>
    /// Turns an order's items into the named values that ShipSense keys on
    /// </summary>
    public interface HasherBase
    {
        /// <summary>
        /// The items reduced to the given fields and item attributes, grouped where equal
        /// </summary>
        IEnumerable<HashedItem> CreateHashedItems(IEnumerable<OrderItemEntity> items, List<string> fields, List<string> attributes);
    }
}
