using System;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Actions.Scheduling.ActionSchedules.Enums;

namespace RenvaTia.Actions.Scheduling.QuartzNet.ActionScheduleAdapters
{
    /// <summary>
    /// Adapter to turn a MonthlyActionSchedule into a quartz schedule
    /// </summary>
    public class MonthlyActionScheduleAdapter : ActionScheduleAdapterBase<MonthlyActionSchedule>
    {
        /// <summary>
        /// Create a quartz trigger out of the actionSchedule
        /// </summary>
        public override QuartzTrigger ToQuartzSchedule(MonthlyActionSchedule actionSchedule)
        {
            DateTime startTime = actionSchedule.StartDateTimeInUtc.ToLocalTime();
            TimeSpan timeOfDay = startTime.TimeOfDay;

            if (actionSchedule.CalendarType != MonthlyCalendarType.Date && actionSchedule.CalendarType != MonthlyCalendarType.Day)
            {
                throw new ArgumentException(EnumDescriptions.GetDescription(MonthlyCalendarType.Date) + " or " + EnumDescriptions.GetDescription(MonthlyCalendarType.Day) + " must be selected for the monthly schedule.", nameof(actionSchedule));
            }

            string cron = string.Empty;

            if (actionSchedule.CalendarType == MonthlyCalendarType.Date)
            {
                cron = $@"{timeOfDay.Seconds} {timeOfDay.Minutes} {timeOfDay.Hours} {string.Join(",", actionSchedule.ExecuteOnDates)} {string.Join(",", actionSchedule.ExecuteOnDateMonths.Select(m => (int) m + 1))} ?";
            }
            else if (actionSchedule.ExecuteOnAnyDay && actionSchedule.ExecuteOnWeek == WeekOfMonthType.Last)
            {
                // This is not supported by CRON, so we move to day of week if that is the case
                cron = $@"{timeOfDay.Seconds} {timeOfDay.Minutes} {timeOfDay.Hours} ? {string.Join(",", actionSchedule.ExecuteOnDayMonths.Select(m => (int) m + 1))} {(int) DayOfWeek.Saturday + 1}L";
            }
            else if (actionSchedule.ExecuteOnAnyDay && actionSchedule.ExecuteOnWeek == WeekOfMonthType.First)
            {
                cron = $@"{timeOfDay.Seconds} {timeOfDay.Minutes} {timeOfDay.Hours} {1} {string.Join(",", actionSchedule.ExecuteOnDayMonths.Select(m => (int) m + 1))} ?";
            }
            else if (actionSchedule.ExecuteOnAnyDay)
            {
                throw new SchedulingException("Execute on day can not be in the past.");
            }
            else
            {
                // Last is not supported by quartz so we must map this to day of week
                if (actionSchedule.ExecuteOnWeek == WeekOfMonthType.Last)
                {
                    // Saturday is the last day of the week in quartz. Sunday is the first
                    cron = $@"{timeOfDay.Seconds} {timeOfDay.Minutes} {timeOfDay.Hours} ? {string.Join(",", actionSchedule.ExecuteOnDayMonths.Select(m => (int) m + 1))} {((int) actionSchedule.ExecuteOnDay.Value + 1)}L";
                }
                else
                {
                    cron = $@"{timeOfDay.Seconds} {timeOfDay.Minutes} {timeOfDay.Hours} ? {string.Join(",", actionSchedule.ExecuteOnDayMonths.Select(m => (int) m + 1))} {((int) actionSchedule.ExecuteOnDay.Value + 1)}#{(int) actionSchedule.ExecuteOnWeek + 1}";
                }
            }

            QuartzTrigger schedule = new QuartzTrigger();
            schedule.WithSchedule(Quartz.CronScheduleBuilder.CronSchedule(cron));

            return schedule;
        }
    }
}
