using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Condition on the date something was printed
    /// </summary>
    [ContentFilter("Print Date", "Printed.Date")]
    public class PrintDateCondition : DateCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(PrintResultFields.PrintDate), context);
    }
}
