using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Orders.Address
{
    /// <summary>
    /// Condition on whether the order's address is residential
    /// </summary>
    [ContentFilter("Residential Status", "Order.Address.ResidentialStatus")]
    public class ResidentialStatusCondition : EnumCondition<YesNoUnknown>
    {
        /// <summary>
        /// Address to be used by the condition
        /// </summary>
        public BillShipAddressOperator AddressOperator { get; set; } = BillShipAddressOperator.Ship;

        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) =>
            BillShipAddressConditionUtility.GenerateSqlInternal(context, AddressOperator, context.Qualify(OrderFields.BillResidentialStatus), context.Qualify(OrderFields.ShipResidentialStatus), GenerateSql);
    }
}
