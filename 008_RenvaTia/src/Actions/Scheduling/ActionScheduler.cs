using System;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Threading;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Actions.Scheduling.QuartzNet;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Scheduling
{
    /// <summary>
    /// Action Scheduler implementation using Quartz.
    /// </summary>
    public class ActionScheduler : ActionSchedulerBase
    {
        private readonly IScheduleBackend scheduler;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionScheduler() :
            this(new QuartzNetScheduler())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="scheduler">the scheduling backend</param>
        public ActionScheduler(IScheduleBackend scheduler)
        {
            this.scheduler = scheduler;
        }

        /// <summary>
        /// Schedule an action.
        /// </summary>
        /// <param name="action">action entity</param>
        /// <param name="scheduleSpecification">scheduling specification</param>
        /// <exception cref="SchedulingException"></exception>
        public void ScheduleAction(ActionEntity action, ActionSchedule scheduleSpecification)
        {
            scheduleSpecification.Validate();
            try
            {
                scheduler.UpdateSchedule(action, scheduleSpecification);
            }
            catch (Exception ex)
            {
                throw new SchedulingException(string.Format("An error occured when scheduling action: {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Cancels an action if it has already been scheduled.
        /// </summary>
        /// <param name="action">action to cancel</param>
        /// <exception cref="SchedulingException"/>
        public void UnscheduleAction(ActionEntity action)
        {
            try
            {
                scheduler.MarkComplete(action);
            }
            catch (Exception ex)
            {
                throw new SchedulingException(string.Format("An error occured when removing an action from scheduler: {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Starts up the scheduling backend
        /// </summary>
        public Task RunScheduledActionsAsync(CancellationToken token) => scheduler.ProcessAsync(token);
    }
}
