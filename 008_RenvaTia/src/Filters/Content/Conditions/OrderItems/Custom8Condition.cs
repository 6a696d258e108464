using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition for order item's custom 8 field
    /// </summary>
    [ContentFilter("Custom Field 8", "OrderItem.Custom8")]
    public class Custom8Condition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Custom field 8 of the item is compared with the string operators that
            // StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Custom8), context);
        }
    }
}
