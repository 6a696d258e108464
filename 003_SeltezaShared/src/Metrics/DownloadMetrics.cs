namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// A timed telemetry event under the names the program's downloads and requests record through
    /// </summary>
    public class DownloadMetrics : TimedEvent, IMetricsSession
    {
        /// <summary>
        /// Start timing the named event
        /// </summary>
        public DownloadMetrics(string eventName) : base(eventName)
        {
        }

        /// <summary>
        /// Record a text property of the event
        /// </summary>
        public void AddProperty(string name, string value) => RecordText(name, value);

        /// <summary>
        /// Record a measured value of the event
        /// </summary>
        public void AddMetric(string name, double value) => RecordValue(name, value);
    }
}
