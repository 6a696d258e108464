using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking order's address street 3
    /// </summary>
    [ContentFilter("Street3", "Order.Address.Street3")]
    public class OrderAddressStreet3Condition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Street3 is checked on both addresses and combined by the bill/ship operator that the
            // user chose.
            return GenerateSql(context.Qualify(OrderFields.BillStreet3), context.Qualify(OrderFields.ShipStreet3), context);
        }
    }
}
