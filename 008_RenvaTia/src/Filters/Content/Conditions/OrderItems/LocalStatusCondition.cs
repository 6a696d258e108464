using System.Collections.Generic;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Stores;

namespace RenvaTia.Filters.Content.Conditions.OrderItems
{
    /// <summary>
    /// Condition comparing the order item's local status
    /// </summary>
    [ContentFilter("Local Status", "OrderItem.LocalStatus")]
    public class LocalStatusCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for enaging this condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The local status is free text, so a filter matches only the exact stored wording
            // under the chosen string operator.
            return GenerateSql(context.Qualify(OrderItemFields.LocalStatus), context);
        }

        /// <summary>
        /// Standard values that represent a strongly typed collection of local status text.
        /// </summary>
        public override ICollection<string> GetStandardValues()
        {
            // These presets only fill the editor's suggestion list; the user can still enter a
            // value that is not one of them.
            return StatusPresets.GetPresetNames(StatusPresetTarget.OrderItem);
        }
    }
}
