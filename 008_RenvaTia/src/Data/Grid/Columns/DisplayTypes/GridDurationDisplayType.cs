using System;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for a length of time, shown as hours, minutes and seconds
    /// </summary>
    public class GridDurationDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The length of time (a TimeSpan, or its text as stored); empty for none
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            TimeSpan duration;
            if (value is TimeSpan)
            {
                duration = (TimeSpan) value;
            }
            else if (value == null || !TimeSpan.TryParse(value.ToString(), out duration))
            {
                return value?.ToString() ?? string.Empty;
            }

            return string.Format("{0}:{1:00}:{2:00}", (int) duration.TotalHours, duration.Minutes, duration.Seconds);
        }
    }
}
