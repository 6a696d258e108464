using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.OrderCharges
{
    /// <summary>
    /// Condition on the amount of an order charge
    /// </summary>
    [ContentFilter("Charge Amount", "OrderCharge.Amount")]
    public class OrderChargeAmountCondition : MoneyCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(EntityFieldFactory.Create(OrderChargeFieldIndex.Amount)), context);
    }
}
