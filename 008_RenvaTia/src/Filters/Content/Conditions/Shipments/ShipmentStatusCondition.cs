using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Shipments
{
    /// <summary>
    /// Condition on the status of a shipment: not processed, processed (and not voided) or voided
    /// </summary>
    [ContentFilter("Status", "Shipment.Status")]
    public class ShipmentStatusCondition : ValueChoiceCondition<ShipmentStatus>
    {
        /// <summary>
        /// The statuses it can be set to
        /// </summary>
        public override ICollection<ValueChoice<ShipmentStatus>> ValueChoices =>
            Enum.GetValues(typeof(ShipmentStatus)).Cast<ShipmentStatus>().Select(x => new ValueChoice<ShipmentStatus>(x.ToString(), x)).ToList();

        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            string processed = context.Qualify(ShipmentFields.Processed);
            string voided = context.Qualify(ShipmentFields.Voided);

            string match = Value == ShipmentStatus.Voided ? voided + " = 1" :
                Value == ShipmentStatus.Processed ? "(" + processed + " = 1 AND " + voided + " = 0)" :
                processed + " = 0";

            return Operator == EqualityOperator.Equals ? match : "NOT " + match;
        }
    }
}
