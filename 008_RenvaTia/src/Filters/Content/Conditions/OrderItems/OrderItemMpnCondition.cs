using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's manufacturer part number
    /// </summary>
    [ContentFilter("MPN", "OrderItem.MPN")]
    public class OrderItemMpnCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The manufacturer part number is compared as text, so leading zeros and dashes count.
            return GenerateSql(context.Qualify(OrderItemFields.MPN), context);
        }
    }
}
