using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition checking order's address state code
    /// </summary>
    [ContentFilter("State\\Province", "Order.Address.StateProvince")]
    public class OrderAddressStateProvinceCondition : BillShipStateProvinceCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The state condition compares state or province codes, with the bill column first and
            // the ship column second.
            return GenerateSql(context.Qualify(OrderFields.BillStateProvCode), context.Qualify(OrderFields.ShipStateProvCode), context);
        }
    }
}
