using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders
{
    /// <summary>
    /// Condition on the order's customer: the order matches if its customer matches the contained conditions
    /// </summary>
    public class CustomerCondition : ContainerCondition
    {
        /// <summary>
        /// The contained conditions are on the customer
        /// </summary>
        public override ConditionEntityTarget GetChildEntityTarget() => ConditionEntityTarget.Customer;

        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            string customerSql = Container.GenerateSql(context);

            return context.Qualify(OrderFields.CustomerID) + " IN (SELECT " + context.Qualify(CustomerFields.CustomerID) + " FROM \"Customer\"" +
                (string.IsNullOrEmpty(customerSql) ? "" : " WHERE " + customerSql) + ")";
        }
    }
}
