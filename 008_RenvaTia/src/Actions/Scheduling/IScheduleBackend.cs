using System.Threading;
using System.Threading.Tasks;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Scheduling
{
    /// <summary>
    /// Interface for scheduling tasks to run at the defined interval(s)
    /// </summary>
    public interface IScheduleBackend
    {
        /// <summary>
        /// Update the schedule of the given action
        /// </summary>
        void UpdateSchedule(ActionEntity action, ActionSchedule schedule);

        /// <summary>
        /// Determines if the given action is due
        /// </summary>
        bool IsDue(ActionEntity actionEntity);

        /// <summary>
        /// Mark the given action as complete
        /// </summary>
        void MarkComplete(ActionEntity action);

        /// <summary>
        /// Process the schedule
        /// </summary>
        Task ProcessAsync(CancellationToken cancellationToken);
    }
}
