using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's brand
    /// </summary>
    [ContentFilter("Brand", "OrderItem.Brand")]
    public class OrderItemBrandCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The item brand is compared with the string operators that StringCondition provides.
            return GenerateSql(context.Qualify(OrderItemFields.Brand), context);
        }
    }
}
