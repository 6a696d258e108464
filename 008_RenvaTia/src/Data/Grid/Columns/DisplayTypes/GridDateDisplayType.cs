using System;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Whether a date column shows the time of day
    /// </summary>
    public enum TimeDisplayFormat
    {
        None,
        Standard
    }

    /// <summary>
    /// Display type for dates stored in UTC, shown in local time
    /// </summary>
    public class GridDateDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Whether the date is shown
        /// </summary>
        public bool ShowDate { get; set; } = true;

        /// <summary>
        /// Whether the time of day is shown
        /// </summary>
        public TimeDisplayFormat TimeDisplayFormat { get; set; } = TimeDisplayFormat.None;

        /// <summary>
        /// Whether today and yesterday are shown by name
        /// </summary>
        public bool UseDescriptiveDates { get; set; }

        /// <summary>
        /// Format of the date; the short date format unless set
        /// </summary>
        public string DateFormat { get; set; }

        /// <summary>
        /// The local date and/or time of the UTC value; empty for no value
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            if (!(value is DateTime))
            {
                return string.Empty;
            }

            DateTime local = DateTime.SpecifyKind((DateTime) value, DateTimeKind.Utc).ToLocalTime();
            string date = string.Empty;

            if (ShowDate)
            {
                if (UseDescriptiveDates && local.Date == DateTime.Today)
                {
                    date = "Today";
                }
                else if (UseDescriptiveDates && local.Date == DateTime.Today.AddDays(-1))
                {
                    date = "Yesterday";
                }
                else
                {
                    date = string.IsNullOrEmpty(DateFormat) ? local.ToShortDateString() : local.ToString(DateFormat);
                }
            }

            if (TimeDisplayFormat == TimeDisplayFormat.None)
            {
                return date;
            }

            return (date + " " + local.ToShortTimeString()).Trim();
        }
    }
}
