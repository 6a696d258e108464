using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The store type's order identifiers
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        /// <summary>
        /// Create the identifier that finds the given order again on a later download
        /// </summary>
        public virtual ContentSource CreateOrderIdentifier(IOrderEntity order) => new OrderNumberContent(order.OrderNumber);
    }
}
