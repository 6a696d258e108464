using System;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Whether a lost connection is retried in place (ConnectionMonitor keeps reopening it until the timeout) instead
    /// of checking for the database and reconnecting through the user interface
    /// </summary>
    public static class RetrySettings
    {
        /// <summary>
        /// Retry in place; off unless set
        /// </summary>
        public static bool IsEnabled { get; set; }

        /// <summary>
        /// How long a lost connection is retried in place
        /// </summary>
        public static TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(30);
    }
}
