using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking the order's address's country code
    /// </summary>
    [ContentFilter("Country", "Order.Address.Country")]
    public class OrderAddressCountryCondition : BillShipCountryCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The country condition compares country codes, so it works on the stored codes rather
            // than on country names.
            return GenerateSql(context.Qualify(OrderFields.BillCountryCode), context.Qualify(OrderFields.ShipCountryCode), context);
        }
    }
}
