/*
 * Lets a content filter match text against the event name stored on BigCommerce order items, using
 * the string comparisons inherited from StringCondition.
 */
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.BigCommerce.CoreExtensions.Filters
{
    /// <summary>
    /// Filter condition for BigCommerce event name
    /// </summary>
    [ContentFilter("BigCommerce Event Name", "BigCommerceOrderItem.EventName")]
    [StoreTypeFilter(StoreTypeCode.BigCommerce)]
    class BigCommerceEventNameCondition : StringCondition
    {
        /// <summary>
        /// Generates the SQL for this condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The inner join to the order item entity exists only inside this using block, so the
            // condition's SQL has to be returned from within it.
            using (SqlGenerationScope join = context.CreateScope(EntityType.BigCommerceOrderItemEntity, SqlJoinType.Inner, null))
            {
                // The EventName column is qualified against the joined scope, and the string
                // comparison built on it is passed to the scope's Exists call.
                return join.Exists(GenerateSql(context.Qualify(BigCommerceOrderItemFields.EventName), context));
            }
        }
    }
}
