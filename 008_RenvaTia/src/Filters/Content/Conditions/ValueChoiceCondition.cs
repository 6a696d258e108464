using System;
using System.Collections.Generic;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Whether a condition's column must equal its value or not
    /// </summary>
    public enum EqualityOperator
    {
        Equals,
        NotEqual
    }

    /// <summary>
    /// A value a condition can be set to, with the text the editor shows for it
    /// </summary>
    public class ValueChoice<T>
    {
        public ValueChoice(string name, T value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public T Value { get; }
    }

    /// <summary>
    /// Base of the conditions whose value is one of a fixed set of choices
    /// </summary>
    public abstract partial class ValueChoiceCondition<T> : Condition
    {
        public EqualityOperator Operator { get; set; } = EqualityOperator.Equals;

        /// <summary>
        /// The chosen value
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// The values it can be set to
        /// </summary>
        public abstract ICollection<ValueChoice<T>> ValueChoices { get; }

        /// <summary>
        /// Generate the SQL comparing the given column with the chosen value
        /// </summary>
        protected string GenerateSql(string column, SqlGenerationContext context)
        {
            return column + (Operator == EqualityOperator.Equals ? " = " : " <> ") + context.RegisterParameter(Value);
        }
    }
}
