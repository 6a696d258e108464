using System;
using log4net.Core;
using log4net.Filter;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Filter that only lets through messages from the SMTP logger
    /// </summary>
    public class LoggerNameAcceptFilter : FilterSkeleton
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
        /// Events from the SMTP logger are accepted; all other events are denied.
        /// </para>
        /// </remarks>
        public override FilterDecision Decide(LoggingEvent loggingEvent)
        {
            if (loggingEvent.LoggerName.Equals(SmtpLogManager.LoggerName, StringComparison.InvariantCulture))
            {
                return FilterDecision.Accept;
            }

            return FilterDecision.Deny;
        }
    }
}
