/*
 * Filter condition that offers "Yes" and "No" choices for the Sears order customer pickup flag.
 * GenerateSql opens a scope on the Sears order entity, builds the inherited comparison against the
 * qualified CustomerPickup column, and wraps it in an exists test.
 */
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.Sears.CoreExtensions.Filters
{
    /// <summary>
    /// Filter condition for Sears customer pickup
    /// </summary>
    [ContentFilter("Sears Customer Pickup", "SearsOrder.CustomerPickup")]
    [StoreTypeFilter(StoreTypeCode.Sears)]
    public class SearsCustomerPickupCondition : BooleanCondition
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SearsCustomerPickupCondition() : base("Yes", "No")
        {
        }

        /// <summary>
        /// Generate the SQL to apply the filter
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The column is qualified and the exists test is built while this scope is open, and
            // the scope is disposed only after the SQL string is returned.
            using (SqlGenerationScope hint = context.CreateScope(EntityType.SearsOrderEntity, SqlJoinType.Inner, null))
            {
                return hint.Exists(base.GenerateSql(context.Qualify(SearsOrderFields.CustomerPickup), context));
            }
        }
    }
}
