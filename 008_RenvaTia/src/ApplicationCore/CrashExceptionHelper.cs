using System;
using System.Threading;
using log4net;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Sorts out unhandled exceptions that end the process without being a crash to report
    /// </summary>
    public static class CrashExceptionHelper
    {
        /// <summary>
        /// Whether the exception needs no crash handling: a thread aborted while the process shuts down
        /// </summary>
        public static bool IsUnhandledCrashException(Exception ex, ILog log)
        {
            if (ex is ThreadAbortException)
            {
                log.Info("A thread was aborted while shutting down; not a crash.", ex);
                return true;
            }

            return false;
        }
    }
}
