using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Filters.Content;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Filters
{
    /// <summary>
    /// Condition for the ChannelAdvisor OrderID field
    /// </summary>
    [FilterCondition("ChannelAdvisor Order ID", "ChannelAdvisorOrder.CustomOrderIdentifier")]
    [ConditionStoreType(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorOrderIDCondition : StringCondition
    {
        /// <summary>
        /// Generates the SQL for this condition
        /// </summary>
        public override string GenerateSql(ISqlGenerationContext context)
        {
            using (SqlJoin join = context.AddJoin(OrderFields.OrderID, ChannelAdvisorOrderFields.OrderID, SqlJoinScope.Child))
            {
                string sql = GenerateSql(context.AddOwnerField(ChannelAdvisorOrderFields.CustomOrderIdentifier), context);
                return join.WrapSubSql(sql);
            }
        }
    }
}
