using System;
using log4net.Core;
using log4net.Filter;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// This is a override of Log4Net's <see cref="LevelRangeFilter" />. This denies any events from the Log4Net logger.
    /// </summary>
    public class LoggerNameDenyFilter : LevelRangeFilter
    {
        /// <summary>
        /// Decides whether the specified logging event should be logged.
        /// </summary>
        /// <param name="loggingEvent">The LoggingEvent to decide upon</param>
        /// <returns>
        /// The decision of the filter
        /// </returns>
        /// <remarks>
        /// <para>
        /// Events from the Log4Net logger are denied. All other events are decided by the level range.
        /// </para>
        /// </remarks>
        public override FilterDecision Decide(LoggingEvent loggingEvent)
        {
            if (loggingEvent.LoggerName.Equals("Log4Net", StringComparison.InvariantCulture))
            {
                return FilterDecision.Deny;
            }

            return base.Decide(loggingEvent);
        }
    }
}
