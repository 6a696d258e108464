using RenvaTia.Data.Model;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Shipments
{
    /// <summary>
    /// Condition on an order's shipments: the order matches if any of its shipments matches the contained conditions
    /// </summary>
    [ContentFilter("For any shipment...", "Order.Shipments.Any")]
    public class ForAnyShipmentCondition : ContainerCondition
    {
        /// <summary>
        /// The contained conditions are on the shipment
        /// </summary>
        public override ConditionEntityTarget GetChildEntityTarget() => ConditionEntityTarget.Shipment;

        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ShipmentEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(base.GenerateSql(context));
            }
        }
    }
}
