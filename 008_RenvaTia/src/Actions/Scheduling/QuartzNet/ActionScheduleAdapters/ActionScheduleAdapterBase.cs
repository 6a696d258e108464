using RenvaTia.Actions.Scheduling.ActionSchedules;

namespace RenvaTia.Actions.Scheduling.QuartzNet.ActionScheduleAdapters
{
    /// <summary>
    /// Turns one kind of action schedule into a Quartz trigger (the dispatcher finds the adapter by its schedule type)
    /// </summary>
    public abstract class ActionScheduleAdapterBase<T> : ScheduleHandlerBase where T : ActionSchedule
    {
        /// <summary>
        /// The Quartz trigger that fires on the schedule
        /// </summary>
        public abstract QuartzTrigger ToQuartzSchedule(T actionSchedule);

        /// <summary>
        /// The Quartz trigger that fires on the schedule, which must be of this adapter's kind
        /// </summary>
        public QuartzTrigger CreateTrigger(ActionSchedule actionSchedule) => ToQuartzSchedule((T) actionSchedule);
    }
}
