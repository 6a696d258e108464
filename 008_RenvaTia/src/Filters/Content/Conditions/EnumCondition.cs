using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// How an enum condition compares: with one value, or with a set of values
    /// </summary>
    public enum EnumEqualityOperator
    {
        Equal,
        NotEqual,
        IsAnyOf,
        IsNoneOf
    }

    /// <summary>
    /// Base of the conditions on a column holding an enum's values
    /// </summary>
    public abstract partial class EnumCondition<T> : Condition where T : struct
    {
        /// <summary>
        /// The comparison
        /// </summary>
        public EnumEqualityOperator Operator { get; set; } = EnumEqualityOperator.Equal;

        /// <summary>
        /// The value compared with by Equal and NotEqual
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// The values compared with by IsAnyOf and IsNoneOf
        /// </summary>
        public IEnumerable<T> SelectedValues { get; set; }

        /// <summary>
        /// The values it can be set to, with their descriptions
        /// </summary>
        public virtual ICollection<ValueChoice<T>> ValueChoices =>
            Enum.GetValues(typeof(T)).Cast<T>().Select(x => new ValueChoice<T>(EnumDescriptions.GetDescription((Enum) (object) x), x)).ToList();

        /// <summary>
        /// Generate the SQL comparing the given column (holding the enum's numbers)
        /// </summary>
        protected string GenerateSql(string column, SqlGenerationContext context)
        {
            switch (Operator)
            {
                case EnumEqualityOperator.Equal: return column + " = " + context.RegisterParameter(Convert.ToInt32(Value));
                case EnumEqualityOperator.NotEqual: return column + " <> " + context.RegisterParameter(Convert.ToInt32(Value));
            }

            List<T> values = (SelectedValues ?? Enumerable.Empty<T>()).Distinct().ToList();
            if (values.Count == 0)
            {
                return Operator == EnumEqualityOperator.IsAnyOf ? "1 = 0" : "1 = 1";
            }

            string list = string.Join(", ", values.Select(x => context.RegisterParameter(Convert.ToInt32(x))));
            return column + (Operator == EnumEqualityOperator.IsAnyOf ? " IN (" : " NOT IN (") + list + ")";
        }
    }
}
