using System.Collections.Generic;
using System.Linq;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Base of the conditions on an address validation status column: the status is (or is not) one of the chosen ones
    /// </summary>
    public abstract class AddressValidationStatusCondition : Condition
    {
        /// <summary>
        /// Whether the status must be one of the chosen ones, or none of them
        /// </summary>
        public EqualityOperator Operator { get; set; } = EqualityOperator.Equals;

        /// <summary>
        /// The chosen statuses
        /// </summary>
        public List<AddressCheckState> StatusTypes { get; set; } = new List<AddressCheckState>();

        /// <summary>
        /// Generate the SQL on the given status column
        /// </summary>
        protected string GenerateSql(string column, SqlGenerationContext context)
        {
            if (StatusTypes.Count == 0)
            {
                return Operator == EqualityOperator.Equals ? "1 = 0" : "1 = 1";
            }

            string list = string.Join(", ", StatusTypes.Select(status => context.RegisterParameter((int) status)));
            return column + (Operator == EqualityOperator.Equals ? " IN (" : " NOT IN (") + list + ")";
        }
    }
}
