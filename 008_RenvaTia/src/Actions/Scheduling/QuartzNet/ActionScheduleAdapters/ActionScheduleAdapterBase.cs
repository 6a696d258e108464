using RenvaTia.Actions.Scheduling.ActionSchedules;

namespace RenvaTia.Actions.Scheduling.QuartzNet.ActionScheduleAdapters
{
    /// <summary>
    /// Turns one kind of action schedule into a Quartz trigger
    /// </summary>
    public abstract class ActionScheduleAdapterBase<T> where T : ActionSchedule
    {
        /// <summary>
        /// The Quartz trigger that fires on the schedule
        /// </summary>
        public abstract QuartzTrigger ToQuartzSchedule(T actionSchedule);
    }
}
