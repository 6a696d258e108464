/*
 * Builds a SQL filter that matches an order when its Sears PO number passes the inherited string
 * comparison in either the Sears order table or the Sears order search table. Each table gets its
 * own inner-join scope whose result is wrapped in an EXISTS test, and the two tests are joined
 * with OR, so a match in either table is enough.
 */
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.Sears.CoreExtensions.Filters
{
    /// <summary>
    /// Filter Condition to compare purhase order numbers
    /// </summary>
    [ContentFilter("Sears PO Number", "SearsOrder.PoNumber")]
    [StoreTypeFilter(StoreTypeCode.Sears)]
    public class SearsPoNumberCondition : StringCondition
    {
        /// <summary>
        /// Geneates the SQL for the condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            string coreOrder = string.Empty;
            string orderSearch = string.Empty;

            using (SqlGenerationScope subquery = context.CreateScope(EntityType.SearsOrderEntity, SqlJoinType.Inner, null))
            {
                coreOrder = subquery.Exists(GenerateSql(context.Qualify(SearsOrderFields.PoNumber), context));
            }

            // The search table is checked as a separate scope, so the two EXISTS tests stay
            // independent.
            using (SqlGenerationScope subquery = context.CreateScope(EntityType.SearsOrderSearchEntity, SqlJoinType.Inner, null))
            {
                orderSearch = subquery.Exists(GenerateSql(context.Qualify(SearsOrderSearchFields.PoNumber), context));
            }

            // The outer parentheses keep the OR together when this condition is combined with
            // others.
            return "(" + coreOrder + " OR " + orderSearch + ")";
        }
    }
}
