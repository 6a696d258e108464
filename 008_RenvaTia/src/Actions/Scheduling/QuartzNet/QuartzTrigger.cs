using Quartz;

namespace RenvaTia.Actions.Scheduling.QuartzNet
{
    /// <summary>
    /// The trigger an action schedule becomes in Quartz
    /// </summary>
    public class QuartzTrigger
    {
        /// <summary>
        /// The Quartz trigger builder
        /// </summary>
        public TriggerBuilder Builder { get; } = TriggerBuilder.Create();

        /// <summary>
        /// Set how the trigger fires
        /// </summary>
        public QuartzTrigger WithSchedule(IScheduleBuilder scheduleBuilder)
        {
            Builder.WithSchedule(scheduleBuilder);
            return this;
        }
    }
}
