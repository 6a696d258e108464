using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// How a string condition compares (Matches takes the value as a LIKE pattern; the list operators a value per line)
    /// </summary>
    public enum StringOperator
    {
        Equals,
        NotEqual,
        Contains,
        NotContains,
        BeginsWith,
        EndsWith,
        Matches,
        IsEmpty,
        NotEmpty,
        IsInList,
        NotIsInList
    }

    /// <summary>
    /// Base of the conditions that compare a string column
    /// </summary>
    public abstract class StringCondition : Condition
    {
        /// <summary>
        /// The comparison
        /// </summary>
        public StringOperator Operator { get; set; } = StringOperator.Equals;

        /// <summary>
        /// The value compared with
        /// </summary>
        public string TargetValue { get; set; } = string.Empty;

        /// <summary>
        /// Values the editor suggests, if any
        /// </summary>
        public virtual ICollection<string> GetStandardValues() => null;

        /// <summary>
        /// Generate the SQL comparing the given column
        /// </summary>
        protected string GenerateSql(string column, SqlGenerationContext context)
        {
            string value = TargetValue ?? string.Empty;

            switch (Operator)
            {
                case StringOperator.Equals: return column + " = " + context.RegisterParameter(value);
                case StringOperator.NotEqual: return "(" + column + " <> " + context.RegisterParameter(value) + " OR " + column + " IS NULL)";
                case StringOperator.Contains: return column + " LIKE " + context.RegisterParameter("%" + EscapeLike(value) + "%");
                case StringOperator.NotContains: return "(" + column + " NOT LIKE " + context.RegisterParameter("%" + EscapeLike(value) + "%") + " OR " + column + " IS NULL)";
                case StringOperator.BeginsWith: return column + " LIKE " + context.RegisterParameter(EscapeLike(value) + "%");
                case StringOperator.EndsWith: return column + " LIKE " + context.RegisterParameter("%" + EscapeLike(value));
                case StringOperator.Matches: return column + " LIKE " + context.RegisterParameter(value);
                case StringOperator.IsEmpty: return "(" + column + " IS NULL OR " + column + " = '')";
                case StringOperator.NotEmpty: return "(" + column + " IS NOT NULL AND " + column + " <> '')";
                case StringOperator.IsInList:
                case StringOperator.NotIsInList:
                    string[] items = ValueAsItems(value).ToArray();
                    if (items.Length == 0)
                    {
                        return Operator == StringOperator.IsInList ? "1 = 0" : "1 = 1";
                    }

                    string list = string.Join(", ", items.Select(x => context.RegisterParameter(x.Trim())));
                    return Operator == StringOperator.IsInList ? column + " IN (" + list + ")" : "(" + column + " NOT IN (" + list + ") OR " + column + " IS NULL)";
            }

            throw new InvalidOperationException("Unhandled string operator " + Operator);
        }

        /// <summary>
        /// The items of a list operator's value, one per line
        /// </summary>
        public static IEnumerable<string> ValueAsItems(string value) =>
            (value ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// A list operator's value holding the given items, one per line
        /// </summary>
        public static string ItemsAsValue(IEnumerable<string> items) => string.Join(Environment.NewLine, items);

        /// <summary>
        /// Make the LIKE wildcards of a value match themselves
        /// </summary>
        static string EscapeLike(string value) => value.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
    }

    /// <summary>
    /// Which of an order's addresses a condition checks, or how it compares the two
    /// </summary>
    public enum BillShipAddressOperator
    {
        Ship,
        Bill,
        ShipOrBill,
        ShipAndBill,
        ShipBillEqual,
        ShipBillNotEqual
    }

    /// <summary>
    /// Base of the string conditions on a column that both the billing and the shipping address have
    /// </summary>
    public abstract partial class BillShipAddressStringCondition : StringCondition
    {
        /// <summary>
        /// The address(es) checked
        /// </summary>
        public BillShipAddressOperator AddressOperator { get; set; } = BillShipAddressOperator.Ship;

        /// <summary>
        /// Generate the SQL on the billing and shipping columns
        /// </summary>
        protected string GenerateSql(string billColumn, string shipColumn, SqlGenerationContext context)
        {
            return BillShipAddressConditionUtility.GenerateSqlInternal(context, AddressOperator, billColumn, shipColumn, GenerateSql);
        }
    }
}
