using RenvaTia.Data.Model;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition for the relationship between an order item and its order
    /// </summary>
    [ContentFilter("If the order...", "OrderItem.Order")]
    public class OrderCondition : ContainerCondition
    {
        /// <summary>
        /// The target type of generated entities
        /// </summary>
        public override ConditionEntityTarget GetChildEntityTarget()
        {
            // Child conditions inside this container are built against the order rather than the
            // order item.
            return ConditionEntityTarget.Order;
        }

        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // A left-joined order scope is opened so that the child conditions can refer to the
            // item's parent order.
            using (SqlGenerationScope innerContext = context.CreateScope(EntityType.OrderEntity, SqlJoinType.Left, null))
            {
                // The child SQL is wrapped in EXISTS while the scope is still open, and the scope
                // is disposed when the using block ends.
                return innerContext.Exists(base.GenerateSql(context));
            }
        }
    }
}
