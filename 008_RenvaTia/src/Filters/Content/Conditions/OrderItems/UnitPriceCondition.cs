using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's unit price
    /// </summary>
    [ContentFilter("Unit Price", "OrderItem.UnitPrice")]
    public class UnitPriceCondition : MoneyCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Unit price is a money column, so MoneyCondition supplies the comparison and the
            // value formatting.
            return GenerateSql(context.Qualify(OrderItemFields.UnitPrice), context);
        }
    }
}
