using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Customers
{
    /// <summary>
    /// Condition checking the customer's ID
    /// </summary>
    public class CustomerIDCondition : NumericCondition<long>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            return GenerateSql(context.Qualify(CustomerFields.CustomerID), context);
        }
    }
}
