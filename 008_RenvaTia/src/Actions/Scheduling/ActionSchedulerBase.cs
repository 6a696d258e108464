using System.Threading;
using System.Threading.Tasks;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Scheduling
{
    /// <summary>
    /// Interface specific to running and controlling scheduled actions in a database
    /// </summary>
    public interface ActionSchedulerBase
    {
        /// <summary>
        /// Schedule the given action to run in the current database according to the given schedule
        /// </summary>
        void ScheduleAction(ActionEntity action, ActionSchedule schedule);

        /// <summary>
        /// Stop scheduling the given action to run in the current database
        /// </summary>
        void UnscheduleAction(ActionEntity action);

        /// <summary>
        /// Runs all scheduled actions in this database that are scheduled to run now or any time in the past
        /// </summary>
        Task RunScheduledActionsAsync(CancellationToken cancellationToken);
    }
}
