using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's quantity
    /// </summary>
    [ContentFilter("Item Quantity", "OrderItem.Quantity")]
    public class OrderItemQuantityCondition : NumericCondition<int>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Quantity is compared as an integer.
            return GenerateSql(context.Qualify(OrderItemFields.Quantity), context);
        }
    }
}
