using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition for order item's custom 1 field
    /// </summary>
    [ContentFilter("Custom Field 1", "OrderItem.Custom1")]
    public class Custom1Condition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Custom field 1 of the item is compared with the string operators that
            // StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Custom1), context);
        }
    }
}
