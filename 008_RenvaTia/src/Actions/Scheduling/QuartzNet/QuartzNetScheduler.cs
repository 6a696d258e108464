using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quartz;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Scheduling.QuartzNet
{
    /// <summary>
    /// Scheduling backend over Quartz triggers: each action runs when its schedule's trigger next fires
    /// </summary>
    public class QuartzNetScheduler : IScheduleBackend
    {
        private readonly ActionScheduleDispatcher dispatcher = new ActionScheduleDispatcher();
        private readonly Dictionary<long, (ITrigger Trigger, DateTimeOffset NextFireTimeUtc)> schedules = new Dictionary<long, (ITrigger, DateTimeOffset)>();

        /// <summary>
        /// Update the schedule of the given action
        /// </summary>
        public void UpdateSchedule(ActionEntity action, ActionSchedule schedule)
        {
            ITrigger trigger = dispatcher.CreateTrigger(schedule).Builder
                .StartAt(new DateTimeOffset(DateTime.SpecifyKind(schedule.StartDateTimeInUtc, DateTimeKind.Utc)))
                .Build();

            lock (schedules)
            {
                schedules.Remove(action.ActionID);
                Advance(action.ActionID, trigger, trigger.StartTimeUtc.AddTicks(-1));
            }
        }

        /// <summary>
        /// Determines if the given action is due
        /// </summary>
        public bool IsDue(ActionEntity actionEntity)
        {
            lock (schedules)
            {
                return schedules.TryGetValue(actionEntity.ActionID, out var entry) && entry.NextFireTimeUtc <= DateTimeOffset.UtcNow;
            }
        }

        /// <summary>
        /// Mark the given action's schedule as complete: it runs no more (until scheduled again)
        /// </summary>
        public void MarkComplete(ActionEntity action)
        {
            lock (schedules)
            {
                schedules.Remove(action.ActionID);
            }
        }

        /// <summary>
        /// Process the schedule
        /// </summary>
        public async Task ProcessAsync(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                List<long> due;
                lock (schedules)
                {
                    due = schedules.Where(x => x.Value.NextFireTimeUtc <= DateTimeOffset.UtcNow).Select(x => x.Key).ToList();
                    foreach (long actionID in due)
                    {
                        Advance(actionID, schedules[actionID].Trigger, DateTimeOffset.UtcNow);
                    }
                }

                foreach (long actionID in due)
                {
                    ActionExecutor.Execute(actionID, Enumerable.Empty<long>());
                }

                try
                {
                    await Task.Delay(TimeSpan.FromSeconds(15), cancellationToken).ConfigureAwait(false);
                }
                catch (TaskCanceledException)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Keep the trigger's next fire time after the given time, or drop the schedule when it fires no more
        /// </summary>
        private void Advance(long actionID, ITrigger trigger, DateTimeOffset after)
        {
            DateTimeOffset? next = trigger.GetFireTimeAfter(after);
            if (next.HasValue)
            {
                schedules[actionID] = (trigger, next.Value);
            }
            else
            {
                schedules.Remove(actionID);
            }
        }
    }
}
