using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.PersonName
{
    /// <summary>
    /// Condition checking order's last name
    /// </summary>
    [ContentFilter("Last Name", "Order.Name.Last")]
    public class OrderLastNameCondition : BillShipAddressStringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The bill column goes first and the ship column second, matching the order the base
            // class expects.
            return GenerateSql(context.Qualify(OrderFields.BillLastName), context.Qualify(OrderFields.ShipLastName), context);
        }
    }
}
