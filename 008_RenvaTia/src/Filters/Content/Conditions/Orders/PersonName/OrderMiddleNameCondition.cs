using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.PersonName
{
    /// <summary>
    /// Condition checking order's middle name
    /// </summary>
    [ContentFilter("Middle Name", "Order.Name.Middle")]
    public class OrderMiddleNameCondition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The bill and ship columns are qualified separately so each resolves against the
            // current scope's order table.
            return GenerateSql(context.Qualify(OrderFields.BillMiddleName), context.Qualify(OrderFields.ShipMiddleName), context);
        }
    }
}
