using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's height
    /// </summary>
    [ContentFilter("Item Height", "OrderItem.Height")]
    public class OrderItemHeightCondition : NumericCondition<decimal>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Height is compared as a decimal, so fractional dimensions such as 2.5 keep their
            // precision.
            return GenerateSql(context.Qualify(OrderItemFields.Height), context);
        }
    }
}
