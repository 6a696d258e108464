using System.ComponentModel;

namespace RenvaTia.Actions.Scheduling.ActionSchedules.Enums
{
    /// <summary>
    /// Whether a monthly schedule goes by dates or by days of a week
    /// </summary>
    public enum MonthlyCalendarType
    {
        [Description("Date")]
        Date,

        [Description("Day")]
        Day
    }
}
