using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's SKU
    /// </summary>
    [ContentFilter("Item SKU", "OrderItem.SKU")]
    public class OrderItemSkuCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The SKU is compared as text, so leading zeros and letter case follow the string
            // operator that the user chose.
            return GenerateSql(context.Qualify(OrderItemFields.SKU), context);
        }
    }
}
