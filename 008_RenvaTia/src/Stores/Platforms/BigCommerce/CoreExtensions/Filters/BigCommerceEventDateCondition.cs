/*
 * Lets a content filter compare the event date stored on BigCommerce order items, using the date
 * comparisons inherited from DateCondition.
 */
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.BigCommerce.CoreExtensions.Filters
{
    /// <summary>
    /// Filter condition for BigCommerce event date
    /// </summary>
    [ContentFilter("BigCommerce Event Date", "BigCommerceOrderItem.EventDate")]
    [StoreTypeFilter(StoreTypeCode.BigCommerce)]
    class BigCommerceEventDateCondition : DateCondition
    {
        /// <summary>
        /// Generates the SQL for this condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The inner join to the order item entity lives only inside this using block, so the
            // SQL must be produced before the scope is disposed.
            using (SqlGenerationScope join = context.CreateScope(EntityType.BigCommerceOrderItemEntity, SqlJoinType.Inner, null))
            {
                // The EventDate column is qualified against the joined scope, and the date
                // comparison built on it is passed to the scope's Exists call.
                return join.Exists(GenerateSql(context.Qualify(BigCommerceOrderItemFields.EventDate), context));
            }
        }
    }
}
