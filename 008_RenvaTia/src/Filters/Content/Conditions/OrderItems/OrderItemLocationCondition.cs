using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's location
    /// </summary>
    [ContentFilter("Item Location", "OrderItem.Location")]
    public class OrderItemLocationCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The item location is compared with the string operators that StringCondition
            // provides.
            return GenerateSql(context.Qualify(OrderItemFields.Location), context);
        }
    }
}
