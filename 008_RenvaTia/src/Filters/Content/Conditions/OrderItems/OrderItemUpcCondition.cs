using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's UPC
    /// </summary>
    [ContentFilter("Item UPC", "OrderItem.UPC")]
    public class OrderItemUpcCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The UPC is compared as text, so leading zeros are kept and are significant.
            return GenerateSql(context.Qualify(OrderItemFields.UPC), context);
        }
    }
}
