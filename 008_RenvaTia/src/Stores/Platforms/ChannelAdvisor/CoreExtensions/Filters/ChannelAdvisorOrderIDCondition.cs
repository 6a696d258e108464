/*
 * Lets a content filter match text against the custom order identifier held on ChannelAdvisor
 * orders, using the string comparisons inherited from StringCondition.
 */
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Filters.Content;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Filters
{
    /// <summary>
    /// Condition for the ChannelAdvisor OrderID field
    /// </summary>
    [ContentFilter("ChannelAdvisor Order ID", "ChannelAdvisorOrder.CustomOrderIdentifier")]
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorOrderIDCondition : StringCondition
    {
        /// <summary>
        /// Generates the SQL for this condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The scope inner-joins the ChannelAdvisor order entity, and that join lasts only
            // until the using block ends.
            using (SqlGenerationScope join = context.CreateScope(EntityType.ChannelAdvisorOrderEntity, SqlJoinType.Inner, null))
            {
                // Qualifying CustomOrderIdentifier through the context makes the comparison refer
                // to the joined ChannelAdvisor order table.
                string sql = GenerateSql(context.Qualify(ChannelAdvisorOrderFields.CustomOrderIdentifier), context);
                // The comparison is passed to the scope's Exists call before the scope is
                // disposed.
                return join.Exists(sql);
            }
        }
    }
}
