using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.PersonName
{
    /// <summary>
    /// Condition checking order's first name
    /// </summary>
    [ContentFilter("First Name", "Order.Name.First")]
    public class OrderFirstNameCondition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Both the bill and ship first-name columns are passed, and the base class combines
            // them according to the chosen bill/ship operator.
            return GenerateSql(context.Qualify(OrderFields.BillFirstName), context.Qualify(OrderFields.ShipFirstName), context);
        }
    }
}
