using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.BigCommerce.CoreExtensions.Filters
{
    /// <summary>
    /// Filter condition for BigCommerce digital item
    /// </summary>
    [ConditionStoreType(StoreTypeCode.BigCommerce)]
    [FilterCondition("BigCommerce Digital Item", "BigCommerceOrderItem.IsDigitalItem")]
    class BigCommerceDigitalItemCondition : BooleanCondition
    {
        /// <summary>
        /// Generates the SQL for this condition
        /// </summary>
        public override string GenerateSql(ISqlGenerationContext context)
        {
            using (SqlJoin join = context.AddJoin(OrderItemFields.OrderItemID,
                BigCommerceOrderItemFields.OrderItemID, SqlJoinScope.Child))
            {
                return join.WrapSubSql(GenerateSql(context.AddOwnerField(BigCommerceOrderItemFields.IsDigitalItem), context));
            }
        }
    }
}
