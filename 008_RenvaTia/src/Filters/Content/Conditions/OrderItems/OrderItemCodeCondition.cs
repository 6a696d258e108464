using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's code
    /// </summary>
    [ContentFilter("Item Code", "OrderItem.Code")]
    public class OrderItemCodeCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The item code is compared with the string operators that StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Code), context);
        }
    }
}
