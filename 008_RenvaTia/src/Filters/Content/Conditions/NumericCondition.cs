using System;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// How a numeric condition compares
    /// </summary>
    public enum NumericOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        Between,
        NotBetween
    }

    /// <summary>
    /// Base of the conditions that compare a numeric column
    /// </summary>
    public abstract partial class NumericCondition<T> : Condition where T : struct, IComparable
    {
        public NumericOperator Operator { get; set; } = NumericOperator.Equal;

        /// <summary>
        /// The value compared with (the lower bound of a range)
        /// </summary>
        public T Value1 { get; set; }

        /// <summary>
        /// The upper bound of a range
        /// </summary>
        public T Value2 { get; set; }

        /// <summary>
        /// Generate the SQL comparing the given column
        /// </summary>
        protected string GenerateSql(string column, SqlGenerationContext context)
        {
            switch (Operator)
            {
                case NumericOperator.Equal: return column + " = " + context.RegisterParameter(Value1);
                case NumericOperator.NotEqual: return column + " <> " + context.RegisterParameter(Value1);
                case NumericOperator.GreaterThan: return column + " > " + context.RegisterParameter(Value1);
                case NumericOperator.GreaterThanOrEqual: return column + " >= " + context.RegisterParameter(Value1);
                case NumericOperator.LessThan: return column + " < " + context.RegisterParameter(Value1);
                case NumericOperator.LessThanOrEqual: return column + " <= " + context.RegisterParameter(Value1);
                case NumericOperator.Between:
                case NumericOperator.NotBetween:
                    // The range holds whichever way round its ends were entered
                    T low = Value1.CompareTo(Value2) <= 0 ? Value1 : Value2;
                    T high = Value1.CompareTo(Value2) <= 0 ? Value2 : Value1;
                    return column + (Operator == NumericOperator.NotBetween ? " NOT" : "") + " BETWEEN " + context.RegisterParameter(low) + " AND " + context.RegisterParameter(high);
            }

            throw new InvalidOperationException("Unhandled numeric operator " + Operator);
        }
    }

    /// <summary>
    /// Base of the conditions on a money column
    /// </summary>
    public abstract class MoneyCondition : NumericCondition<decimal>
    {
    }
}
