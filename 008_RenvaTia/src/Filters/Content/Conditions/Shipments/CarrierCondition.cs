using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Shipping;

namespace RenvaTia.Filters.Content.Conditions.Shipments
{
    /// <summary>
    /// Condition on the carrier (shipment type) of a shipment
    /// </summary>
    [ContentFilter("Provider", "Shipment.Carrier")]
    public class CarrierCondition : EnumCondition<ShipmentTypeCode>
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(ShipmentFields.ShipmentType), context);
    }
}
