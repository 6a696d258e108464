using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's ISBN
    /// </summary>
    [ContentFilter("Item ISBN", "OrderItem.ISBN")]
    public class OrderItemIsbnCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The ISBN is compared as text, so hyphenated and unhyphenated forms do not match each
            // other.
            return GenerateSql(context.Qualify(OrderItemFields.ISBN), context);
        }
    }
}
