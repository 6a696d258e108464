using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's length
    /// </summary>
    [ContentFilter("Item Length", "OrderItem.Length")]
    public class OrderItemLengthCondition : NumericCondition<decimal>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Length is compared as a decimal, so fractional dimensions such as 2.5 keep their
            // precision.
            return GenerateSql(context.Qualify(OrderItemFields.Length), context);
        }
    }
}
