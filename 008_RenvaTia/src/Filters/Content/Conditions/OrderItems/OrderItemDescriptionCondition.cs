using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's description
    /// </summary>
    [ContentFilter("Item Description", "OrderItem.Description")]
    public class OrderItemDescriptionCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The item description is compared with the string operators that StringCondition
            // provides.
            return GenerateSql(context.Qualify(OrderItemFields.Description), context);
        }
    }
}
