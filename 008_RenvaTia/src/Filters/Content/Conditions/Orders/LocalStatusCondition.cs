using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders
{
    /// <summary>
    /// Condition comparing the order's local status
    /// </summary>
    [ContentFilter("Local Status", "Order.LocalStatus")]
    public class LocalStatusCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(OrderFields.LocalStatus), context);
    }
}
