using RenvaTia.Actions.Scheduling.ActionSchedules;

namespace RenvaTia.Actions.Scheduling.QuartzNet
{
    /// <summary>
    /// Used to create various triggers for scheduling actions
    /// </summary>
    public interface ScheduleHandlerBase
    {
        /// <summary>
        /// Create a trigger for the given schedule
        /// </summary>
        QuartzTrigger CreateTrigger(ActionSchedule actionSchedule);
    }
}
