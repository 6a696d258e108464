using System;
using System.Collections.Generic;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Actions.Scheduling.ActionSchedules.Enums;
using RenvaTia.Actions.Scheduling.QuartzNet;
using Xunit;

namespace RenvaTia.Tests.Actions
{
    public class MonthlyScheduleTests
    {
        static string Cron(MonthlyActionSchedule schedule)
        {
            QuartzTrigger trigger = new ActionScheduleDispatcher().CreateTrigger(schedule);
            return ((Quartz.ICronTrigger) trigger.Builder.Build()).CronExpressionString;
        }

        static MonthlyActionSchedule ByDay(WeekOfMonthType week, DayOfWeek? day, bool anyDay) => new MonthlyActionSchedule
        {
            StartDateTimeInUtc = new DateTime(2026, 1, 5, 14, 30, 0, DateTimeKind.Local).ToUniversalTime(),
            CalendarType = MonthlyCalendarType.Day,
            ExecuteOnWeek = week,
            ExecuteOnDay = day,
            ExecuteOnAnyDay = anyDay,
            ExecuteOnDayMonths = new List<MonthType> { MonthType.March, MonthType.December }
        };

        // Job: a scheduled action's monthly schedule becomes, through the dispatcher, the Quartz trigger it runs on (at its start time of day)
        [Fact]
        public void MonthlyScheduleByDatesRunsOnThoseDatesOfThoseMonths()
        {
            MonthlyActionSchedule schedule = new MonthlyActionSchedule
            {
                StartDateTimeInUtc = new DateTime(2026, 1, 5, 14, 30, 0, DateTimeKind.Local).ToUniversalTime(),
                CalendarType = MonthlyCalendarType.Date,
                ExecuteOnDates = new List<int> { 1, 15 },
                ExecuteOnDateMonths = new List<MonthType> { MonthType.January, MonthType.July }
            };

            Assert.Equal("0 30 14 1,15 1,7 ?", Cron(schedule));
        }

        // By days: the n-th weekday, the last weekday, any day of the first or last week; any day of a middle week cannot be told to Quartz
        [Fact]
        public void MonthlyScheduleByDaysMapsWeeksOntoQuartz()
        {
            Assert.Equal("0 30 14 ? 3,12 2#2", Cron(ByDay(WeekOfMonthType.Second, DayOfWeek.Monday, false)));
            Assert.Equal("0 30 14 ? 3,12 6L", Cron(ByDay(WeekOfMonthType.Last, DayOfWeek.Friday, false)));
            Assert.Equal("0 30 14 1 3,12 ?", Cron(ByDay(WeekOfMonthType.First, null, true)));
            Assert.Equal("0 30 14 ? 3,12 7L", Cron(ByDay(WeekOfMonthType.Last, null, true)));
            Assert.Throws<SchedulingException>(() => Cron(ByDay(WeekOfMonthType.Third, null, true)));
            Assert.Throws<ArgumentException>(() => Cron(new MonthlyActionSchedule { CalendarType = (MonthlyCalendarType) 5 }));
        }
    }
}
