using System;
using System.Diagnostics;
using log4net;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Class for writing executeion time debug logging
    /// </summary>
    public class ElapsedTimeLogger : IDisposable
    {
        // The Log instance to write entries to.
        private ILog logInstance;
        // The operation being performed
        private string operation;

        // Stopwatch to perform timing
        private Stopwatch

 stopwatch;

        /// <summary>
        /// Constructor
        /// </summary>
        public ElapsedTimeLogger(ILog log, string operation)
        {
            logInstance = log;
            this.operation = operation;

            // Start the timing
            if (log.IsDebugEnabled)
            {
                log.Debug($"> {operation}");
            }

            stopwatch = Stopwatch.StartNew();
        }

        /// <summary>
        /// Dispose the stopwatch
        /// </summary>
        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Stop the time and log
        /// </summary>
        private void Stop()
        {
            stopwatch.Stop();

            LogElapsed("<");
        }

        /// <summary>
        /// Log the specified message.
        /// </summary>
        public void LogElapsed(string message)
        {
            if (logInstance?.IsDebugEnabled != true)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(message))
            {
                message = string.Empty;
            }
            else
            {
                message = $" {message}";
            }

            string logMessage = $"{operation} {message} {stopwatch.ElapsedMilliseconds}ms";

            logInstance.Debug(logMessage);
        }
    }
}
