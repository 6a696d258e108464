using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Customers
{
    /// <summary>
    /// Condition on the number of orders of the customer
    /// </summary>
    [ContentFilter("Order Count", "Customer.OrderCount")]
    public class OrderCountCondition : NumericCondition<int>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(CustomerFields.RollupOrderCount), context);
    }
}
