namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// The user's logging options (Options > Logging), kept by LoggingManager
    /// </summary>
    public class LoggingSettings
    {
        /// <summary>
        /// Whether the log is written
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Whether debug entries are written too
        /// </summary>
        public bool Verbose { get; set; }

        /// <summary>
        /// Whether excluded entries are shown
        /// </summary>
        public bool ShowExcluded { get; set; }

        /// <summary>
        /// Session logs older than this are deleted
        /// </summary>
        public int DeleteOlderThanDays { get; set; } = 7;

        /// <summary>
        /// File logging was turned off (e.g. after the log could not be written)
        /// </summary>
        public bool FileLoggingDisabled { get; set; }
    }
}
