using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition for order item's custom 9 field
    /// </summary>
    [ContentFilter("Custom Field 9", "OrderItem.Custom9")]
    public class Custom9ondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Custom field 9 of the item is compared with the string operators that
            // StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Custom9), context);
        }
    }
}
