using SD.LLBLGen.Pro.ORMSupportClasses;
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

        /// <summary>
        /// The order fields that find a downloaded order's existing customer (null: the store type has none), and
        /// whether customers are matched within the order's store only (else across stores of the type)
        /// </summary>
        public virtual IEntityField2[] GetCustomerMatchFields(out bool isCustomerPerStore)
        {
            isCustomerPerStore = false;
            return null;
        }
    }
}
