using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders
{
    /// <summary>
    /// Condition checking the order's ID
    /// </summary>
    public class OrderIDCondition : NumericCondition<long>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            return GenerateSql(context.Qualify(OrderFields.OrderID), context);
        }
    }
}
