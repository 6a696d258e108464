using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders
{
    /// <summary>
    /// Condition on the date of the order
    /// </summary>
    [ContentFilter("Order Date", "Order.Date")]
    public class OrderDateCondition : DateCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(OrderFields.OrderDate), context);
    }
}
