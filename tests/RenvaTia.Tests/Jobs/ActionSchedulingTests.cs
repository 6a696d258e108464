using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using RenvaTia.Actions;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Actions.Scheduling.ActionSchedules.Enums;
using RenvaTia.Actions.Scheduling.QuartzNet;
using RenvaTia.Actions.Triggers;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Users;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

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

        // Job: the Scheduler service's first start of work (OnServiceStarting) saves this computer's service status rows,
        // its own marked started, and hands its scheduler an enabled action saved with a schedule that came due a minute
        // ago, which queues it for running; started again, it keeps its row
        [Fact]
        public void ServiceQueuesTheSavedScheduledActionThatIsDue()
        {
            DataConnection2.GetDefault().CreateSchema();
            ScheduledTrigger trigger = new ScheduledTrigger(null) { Schedule = EveryDay(DateTime.UtcNow.AddMinutes(-1)) };
            ActionEntity action = Filled(new ActionEntity { Name = "scheduled-" + Guid.NewGuid().ToString("N"), Enabled = true, TriggerType = (int) ActionTriggerType.Scheduled, TaskSummary = "" });
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                trigger.SaveExtraState(action, adapter);
                action.TriggerSettings = trigger.GetXml();
                ActionManager.SaveAction(action, adapter);
                adapter.Commit();
            }

            // the caches the service's start (OnStart) sets up, and the session its conditions check starts before the
            // service takes up its work (the check itself asks SQL Server)
            OrderLoader.InitializeCaching();
            UserSession2.InitializeForCurrentSession();
            UserState.Initialize();
            UserSession2.InitializeForCurrentDatabase(AppPaths.GetActiveExecutionMode());
            RenvaTiaWindowsService service = new RenvaTiaWindowsService();
            MethodInfo starting = typeof(RenvaTiaWindowsService).GetMethod("OnServiceStarting", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo stopping = typeof(RenvaTiaWindowsService).GetMethod("OnServiceStopping", BindingFlags.Instance | BindingFlags.NonPublic);
            starting.Invoke(service, null);

            try
            {
                EntityCollection<ServiceStatusEntity> statuses = new EntityCollection<ServiceStatusEntity>();
                DataConnection2.GetDefault().FetchEntityCollection(statuses, new RelationPredicateBucket(ServiceStatusFields.ComputerID == UserSession2.Computer.ComputerID));
                Assert.Equal((int) ServiceStatusKind.Scheduler, Assert.Single(statuses).ServiceType);
                Assert.NotNull(statuses[0].LastStartDateTime);

                EntityCollection<ActionQueueEntity> queued = new EntityCollection<ActionQueueEntity>();
                for (int wait = 0; wait < 100 && queued.Count == 0; wait++)
                {
                    Thread.Sleep(100);
                    DataConnection2.GetDefault().FetchEntityCollection(queued, new RelationPredicateBucket(ActionQueueFields.ActionID == action.ActionID));
                }

                Assert.Equal(action.Name, Assert.Single(queued).ActionName);

                // a second start on this computer reads the status row the first one saved and keeps it
                long statusID = statuses[0].ServiceStatusID;
                stopping.Invoke(service, null);
                starting.Invoke(service, null);
                statuses.Clear();
                DataConnection2.GetDefault().FetchEntityCollection(statuses, new RelationPredicateBucket(ServiceStatusFields.ComputerID == UserSession2.Computer.ComputerID));
                Assert.Equal(statusID, Assert.Single(statuses).ServiceStatusID);
            }
            finally
            {
                stopping.Invoke(service, null);
                UserSession2.Reset();
                DataConnection2.GetDefault().DeleteEntitiesDirectly(typeof(ActionQueueEntity), new RelationPredicateBucket(ActionQueueFields.ActionID == action.ActionID));
                ActionManager.DeleteAction(action);
            }
        }
    }
}
