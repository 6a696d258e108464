using System;
using System.Collections.Generic;
using RenvaTia.Actions.Scheduling.ActionSchedules.Enums;

namespace RenvaTia.Actions.Scheduling.ActionSchedules
{
    /// <summary>
    /// A schedule that runs on given dates of given months, or on a day of a week of given months
    /// </summary>
    public class MonthlyActionSchedule : ActionSchedule
    {
        /// <summary>
        /// Whether the schedule goes by dates or by days
        /// </summary>
        public MonthlyCalendarType CalendarType { get; set; }

        /// <summary>
        /// The dates of the month to run on (by dates)
        /// </summary>
        public List<int> ExecuteOnDates { get; set; } = new List<int>();

        /// <summary>
        /// The months to run in (by dates)
        /// </summary>
        public List<MonthType> ExecuteOnDateMonths { get; set; } = new List<MonthType>();

        /// <summary>
        /// The week of the month to run in (by days)
        /// </summary>
        public WeekOfMonthType ExecuteOnWeek { get; set; }

        /// <summary>
        /// Whether any day of that week will do (by days)
        /// </summary>
        public bool ExecuteOnAnyDay { get; set; }

        /// <summary>
        /// The day of the week to run on (by days)
        /// </summary>
        public DayOfWeek? ExecuteOnDay { get; set; }

        /// <summary>
        /// The months to run in (by days)
        /// </summary>
        public List<MonthType> ExecuteOnDayMonths { get; set; } = new List<MonthType>();
    }
}
