using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.BigCommerce.CoreExtensions.Filters
{
    /// <summary>
    /// Filter condition for BigCommerce event name
    /// </summary>
    [FilterCondition("BigCommerce Event Name", "BigCommerceOrderItem.EventName")]
    [ConditionStoreType(StoreTypeCode.BigCommerce)]
    class BigCommerceEventNameCondition : StringCondition
    {
        /// <summary>
        /// Generates the SQL for this condition
        /// </summary>
        public override string GenerateSql(ISqlGenerationContext context)
        {
            using (SqlJoin join = context.AddJoin(OrderItemFields.OrderItemID,
                BigCommerceOrderItemFields.OrderItemID, SqlJoinScope.Child))
            {
                return join.WrapSubSql(GenerateSql(context.AddOwnerField(BigCommerceOrderItemFields.EventName), context));
            }
        }
    }
}
