using System;

namespace RenvaTia.Actions.Scheduling.ActionSchedules
{
    /// <summary>
    /// When a scheduled action runs: the base of the schedule kinds
    /// </summary>
    public abstract class ActionSchedule
    {
        /// <summary>
        /// When the schedule starts (its time of day is when the action runs)
        /// </summary>
        public DateTime StartDateTimeInUtc { get; set; }

        /// <summary>
        /// Throws when the schedule can't be scheduled
        /// </summary>
        public virtual void Validate()
        {
            if (StartDateTimeInUtc == default(DateTime))
            {
                throw new SchedulingException("The schedule has no start time.");
            }
        }
    }
}
