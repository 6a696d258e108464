using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's name
    /// </summary>
    [ContentFilter("Item Name", "OrderItem.Name")]
    public class OrderItemNameCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The item name is compared with the string operators that StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Name), context);
        }
    }
}
