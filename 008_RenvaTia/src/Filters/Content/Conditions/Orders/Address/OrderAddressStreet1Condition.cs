using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking order's address street 1
    /// </summary>
    [ContentFilter("Street1", "Order.Address.Street1")]
    public class OrderAddressStreet1Condition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Street1 is checked on both addresses and combined by the bill/ship operator that the
            // user chose.
            return GenerateSql(context.Qualify(OrderFields.BillStreet1), context.Qualify(OrderFields.ShipStreet1), context);
        }
    }
}
