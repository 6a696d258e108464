using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking order's address street 2
    /// </summary>
    [ContentFilter("Street2", "Order.Address.Street2")]
    public class OrderAddressStreet2Condition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Street2 is checked on both addresses and combined by the bill/ship operator that the
            // user chose.
            return GenerateSql(context.Qualify(OrderFields.BillStreet2), context.Qualify(OrderFields.ShipStreet2), context);
        }
    }
}
