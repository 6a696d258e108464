using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's width
    /// </summary>
    [ContentFilter("Item Width", "OrderItem.Width")]
    public class OrderItemWidthCondition : NumericCondition<decimal>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Width is compared as a decimal, so fractional dimensions keep their precision.
            return GenerateSql(context.Qualify(OrderItemFields.Width), context);
        }
    }
}
