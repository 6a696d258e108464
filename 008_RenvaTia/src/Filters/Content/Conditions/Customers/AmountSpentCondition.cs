using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Customers
{
    /// <summary>
    /// Condition on the amount the customer has spent over all orders
    /// </summary>
    [ContentFilter("Amount Spent", "Customer.AmountSpent")]
    public class AmountSpentCondition : MoneyCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(CustomerFields.RollupOrderTotal), context);
    }
}
