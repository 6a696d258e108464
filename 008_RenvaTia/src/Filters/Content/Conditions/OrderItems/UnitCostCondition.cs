using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's unit cost
    /// </summary>
    [ContentFilter("Unit Cost", "OrderItem.UnitCost")]
    public class UnitCostCondition : MoneyCondition
    {
        /// <summary>
        /// Generate the SQL for the condition 
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Unit cost is a money column, so MoneyCondition supplies the comparison and the value
            // formatting.
            return GenerateSql(context.Qualify(OrderItemFields.UnitCost), context);
        }
    }
}
