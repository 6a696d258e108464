using log4net.Appender;
using log4net.Core;
using System.Diagnostics;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// System-wide TraceAppender used for debug logging
    /// </summary>
    public class TraceAppender : AppenderSkeleton
    {
        /// <summary>
        /// Construction
        /// </summary>
        public TraceAppender()
        {

        }

        /// <summary>
        /// This method is called by the <see cref="AppenderSkeleton.DoAppend(LoggingEvent)"/> method.
        /// </summary>
        /// <param name="loggingEvent">The event to log</param>
        protected override void Append(LoggingEvent loggingEvent)
        {
            // Print the output to the debug window.  Write, not WriteLine, since the layout determines whether a newline is written.
            Trace.Write(RenderLoggingEvent(loggingEvent));
            Trace.Flush();
        }

        /// <summary>
        /// This appender requires a <see cref="AppenderSkeleton.Layout"/> to be set.
        /// </summary>
        protected override bool RequiresLayout => true;
    }
}
