using System;
using System.Linq;
using System.Threading;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Actions.Scheduling.ActionSchedules.Enums;
using RenvaTia.Actions.Scheduling.QuartzNet;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;

namespace RenvaTia.Tests.Jobs
{
    /// <summary>The Scheduler service's scheduler over Quartz triggers (PostgreSQL on 127.0.0.1: the run looks the action up).</summary>
    public class ActionSchedulingTests
    {
        static MonthlyActionSchedule EveryDay(DateTime startUtc) => new MonthlyActionSchedule
        {
            StartDateTimeInUtc = startUtc,
            CalendarType = MonthlyCalendarType.Date,
            ExecuteOnDates = Enumerable.Range(1, 31).ToList(),
            ExecuteOnDateMonths = Enum.GetValues(typeof(MonthType)).Cast<MonthType>().ToList()
        };

        // Job: a scheduled action whose trigger has fired is due, a pass of the service's scheduler runs it and it waits
        // for its next date; one that starts tomorrow is not due; a schedule with no start is refused
        [Fact]
        public void ScheduledActionIsRunWhenItsTriggerFiresAndThenWaits()
        {
            DataConnection2.GetDefault().CreateSchema();
            QuartzNetScheduler backend = new QuartzNetScheduler();
            ActionSchedulerBase scheduler = new ActionScheduler(backend);
            ActionEntity fired = new ActionEntity { ActionID = -1001 }, later = new ActionEntity { ActionID = -2001 };

            scheduler.ScheduleAction(fired, EveryDay(DateTime.UtcNow.AddDays(-40)));
            scheduler.ScheduleAction(later, EveryDay(DateTime.UtcNow.AddDays(1)));
            Assert.True(backend.IsDue(fired));
            Assert.False(backend.IsDue(later));

            using (CancellationTokenSource stop = new CancellationTokenSource())
            {
                var pass = scheduler.RunScheduledActionsAsync(stop.Token);
                stop.Cancel();
                pass.Wait();
            }

            Assert.False(backend.IsDue(fired));
            Assert.Throws<SchedulingException>(() => scheduler.ScheduleAction(fired, new MonthlyActionSchedule()));
        }
    }
}
