using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition for order item's custom 2 field
    /// </summary>
    [ContentFilter("Custom Field 2", "OrderItem.Custom2")]
    public class Custom2Condition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Custom field 2 of the item is compared with the string operators that
            // StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Custom2), context);
        }
    }
}
