using log4net;
using Microsoft.ApplicationInsights.DataContracts;
using System;
using System.Diagnostics;

namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// Timed event where activity is tracked
    /// </summary>
    public class TimedEvent : TrackedEvent, ITimerScope, IMetricsSink, IDisposable
    {
        public const string DurationMetricName = "DurationIn(ms)";

        private readonly Stopwatch stopwatch;

        public TimedEvent(string eventName)
            : base(eventName)
        {
            stopwatch = Stopwatch.StartNew();
        }

        /// <summary>
        /// Empty instance of timed event
        /// </summary>
        public static ITimerScope CreateDefault() => new EmptyQueuedEvent();

        /// <summary>
        /// Update the duration in the event
        /// </summary>
        private void UpdateDuration()
        {
            stopwatch.Stop();

            RecordValue(DurationMetricName, stopwatch.ElapsedMilliseconds);
        }

        /// <summary>
        /// Dispose the event
        /// </summary>
        public override void Dispose()
        {
            if (!isDisposed)
            {
                UpdateDuration();
                base.Dispose();
            }
        }
    }
}
