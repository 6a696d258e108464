using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition checking the order item's unit weight
    /// </summary>
    [ContentFilter("Unit Weight", "OrderItem.UnitWeight")]
    public class UnitWeightCondition : NumericCondition<double>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // Weight is compared as a double, so equality tests on fractional weights can be
            // affected by rounding.
            return GenerateSql(context.Qualify(OrderItemFields.Weight), context);
        }
    }
}
