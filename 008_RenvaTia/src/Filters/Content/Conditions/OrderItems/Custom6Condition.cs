using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition for order item's custom 6 field
    /// </summary>
    [ContentFilter("Custom Field 6", "OrderItem.Custom6")]
    public class Custom6Condition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Custom field 6 of the item is compared with the string operators that
            // StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Custom6), context);
        }
    }
}
