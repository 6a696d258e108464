using System;
using System.Globalization;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Base of the conditions on a date column (held in UTC): they compare local calendar days, the time of day dropped.
    /// The operators and units are the program's global DateOperator, DateWithinUnit, DateInThisUnit and DateInLastMode (007)
    /// </summary>
    public abstract partial class DateCondition : Condition
    {
        /// <summary>
        /// The comparison
        /// </summary>
        public DateOperator Operator { get; set; } = DateOperator.WithinLast;

        /// <summary>
        /// The (first) local date compared with
        /// </summary>
        public DateTime FirstDate { get; set; } = DateTime.Now.Date;

        /// <summary>
        /// The last local date of a range
        /// </summary>
        public DateTime SecondDate { get; set; } = DateTime.Now.Date;

        /// <summary>
        /// How many units back "within the last" and "in last" reach
        /// </summary>
        public int WithinAmount { get; set; } = 1;

        /// <summary>
        /// The unit of "within the last" and "in last"
        /// </summary>
        public DateWithinUnit WithinUnit { get; set; } = DateWithinUnit.Months;

        /// <summary>
        /// The unit of "in this"
        /// </summary>
        public DateInThisUnit InThisUnit { get; set; } = DateInThisUnit.Month;

        /// <summary>
        /// Whether "in last" takes whole units with the current one, whole units before it, or counts back from today
        /// </summary>
        public DateInLastMode InLastMode { get; set; } = DateInLastMode.FromToday;

        /// <summary>
        /// The unit of "in this" as a unit of "within the last"
        /// </summary>
        private DateWithinUnit ThisUnit =>
            InThisUnit == DateInThisUnit.Week ? DateWithinUnit.Weeks : InThisUnit == DateInThisUnit.Quarter ? DateWithinUnit.Quarters : InThisUnit == DateInThisUnit.Year ? DateWithinUnit.Years : DateWithinUnit.Months;

        /// <summary>
        /// Whether the condition is relative to today (its matches change as days pass)
        /// </summary>
        public bool IsRelative() => Operator == DateOperator.Today || Operator == DateOperator.Yesterday || Operator == DateOperator.InThis || Operator == DateOperator.InLast || Operator == DateOperator.WithinLast;

        /// <summary>
        /// Generate the SQL comparing the given column
        /// </summary>
        protected string GenerateSql(string column, SqlGenerationContext context)
        {
            DateTime today = DateTime.Now.Date;
            DateTime first = FirstDate.Date;
            DateTime second = SecondDate.Date;

            switch (Operator)
            {
                case DateOperator.Today: return InDays(column, today, today, context);
                case DateOperator.Yesterday: return InDays(column, today.AddDays(-1), today.AddDays(-1), context);
                case DateOperator.WithinLast: return column + " >= " + Start(Back(today, WithinUnit, WithinAmount), context);
                case DateOperator.InThis:
                    DateTime thisStart = UnitStart(today, ThisUnit);
                    return InDays(column, thisStart, Back(thisStart, ThisUnit, -1).AddDays(-1), context);
                case DateOperator.InLast:
                    if (InLastMode == DateInLastMode.FromToday)
                    {
                        return column + " >= " + Start(Back(today, WithinUnit, WithinAmount), context);
                    }

                    DateTime currentStart = UnitStart(today, WithinUnit);
                    DateTime lastEnd = InLastMode == DateInLastMode.IncludeCurrent ? Back(currentStart, WithinUnit, -1) : currentStart;
                    return InDays(column, Back(lastEnd, WithinUnit, WithinAmount), lastEnd.AddDays(-1), context);
                case DateOperator.GreaterThan: return column + " >= " + Start(first.AddDays(1), context);
                case DateOperator.GreaterThanOrEqual: return column + " >= " + Start(first, context);
                case DateOperator.LessThan: return column + " < " + Start(first, context);
                case DateOperator.LessThanOrEqual: return column + " < " + Start(first.AddDays(1), context);
                case DateOperator.Equal: return InDays(column, first, first, context);
                case DateOperator.NotEqual: return "NOT (" + InDays(column, first, first, context) + ")";
                case DateOperator.Between: return InDays(column, first, second, context);
                case DateOperator.NotBetween: return "NOT (" + InDays(column, first, second, context) + ")";
            }

            throw new InvalidOperationException("Unhandled date operator " + Operator);
        }

        /// <summary>
        /// The local day the given number of units before the given one (after it, for a negative number)
        /// </summary>
        private static DateTime Back(DateTime day, DateWithinUnit unit, int amount)
        {
            try
            {
                switch (unit)
                {
                    case DateWithinUnit.Weeks: return day.AddDays(-7 * amount);
                    case DateWithinUnit.Months: return day.AddMonths(-amount);
                    case DateWithinUnit.Quarters: return day.AddMonths(-3 * amount);
                    case DateWithinUnit.Years: return day.AddYears(-amount);
                    default: return day.AddDays(-amount);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                return amount > 0 ? DateTime.MinValue : DateTime.MaxValue.Date.AddDays(-1);
            }
        }

        /// <summary>
        /// The first local day of the unit (week, month, quarter, year) the given day is in
        /// </summary>
        private static DateTime UnitStart(DateTime day, DateWithinUnit unit)
        {
            switch (unit)
            {
                case DateWithinUnit.Weeks: return day.AddDays(-(((int) day.DayOfWeek - (int) CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7));
                case DateWithinUnit.Months: return new DateTime(day.Year, day.Month, 1);
                case DateWithinUnit.Quarters: return new DateTime(day.Year, (day.Month - 1) / 3 * 3 + 1, 1);
                case DateWithinUnit.Years: return new DateTime(day.Year, 1, 1);
                default: return day;
            }
        }

        /// <summary>
        /// The column falls on one of the local days from first to last
        /// </summary>
        private static string InDays(string column, DateTime first, DateTime last, SqlGenerationContext context) =>
            "(" + column + " >= " + Start(first, context) + " AND " + column + " < " + Start(last.AddDays(1), context) + ")";

        /// <summary>
        /// The UTC start of a local day, as a parameter
        /// </summary>
        private static string Start(DateTime localDay, SqlGenerationContext context) =>
            context.RegisterParameter(localDay == DateTime.MinValue ? localDay : DateTime.SpecifyKind(localDay, DateTimeKind.Local).ToUniversalTime());
    }
}
