using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking order's address city condition
    /// </summary>
    [ContentFilter("City", "Order.Address.City")]
    public class OrderAddressCityCondition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // City is checked on both addresses and combined by the bill/ship operator that the
            // user chose.
            return GenerateSql(context.Qualify(OrderFields.BillCity), context.Qualify(OrderFields.ShipCity), context);
        }
    }
}
