using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking order's address postal code
    /// </summary>
    [ContentFilter("Postal Code", "Order.Address.PostalCode")]
    public class OrderAddressPostalCodeCondition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Postal codes are compared as plain strings, so a ZIP+4 value will not equal its
            // five-digit form.
            return GenerateSql(context.Qualify(OrderFields.BillPostalCode), context.Qualify(OrderFields.ShipPostalCode), context);
        }
    }
}
