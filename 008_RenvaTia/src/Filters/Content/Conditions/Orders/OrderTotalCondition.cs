using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders
{
    /// <summary>
    /// Condition checking the order total
    /// </summary>
    [ContentFilter("Order Total", "Order.Total")]
    public class OrderTotalCondition : MoneyCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The order total is a money column, so MoneyCondition supplies the comparison and the
            // value formatting.
            return GenerateSql(context.Qualify(OrderFields.OrderTotal), context);
        }
    }
}
