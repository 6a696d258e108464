using System;
using System.Collections.Generic;
using System.Diagnostics;
using log4net;
using Microsoft.ApplicationInsights.DataContracts;

namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// Event that is tracked upon dispose
    /// </summary>
    public class TrackedEvent : IMetricsSink, IDisposable
    {
        private readonly EventTelemetry telemetryEvent;
        protected bool isDisposed = false;

        /// <summary>
        /// Track a simple item
        /// </summary>
        public static void TrackOnce(string eventName)
        {
            using (new TrackedEvent(eventName))
            {

            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TrackedEvent(string eventName)
        {
            telemetryEvent = new EventTelemetry(eventName);
        }

        /// <summary>
        /// Record the specified metric as a name value pair.
        /// </summary>
        public void RecordValue(string name, double value)
        {
            if (telemetryEvent.Metrics.ContainsKey(name))
            {
                telemetryEvent.Metrics[name] = value;
            }
            else
            {
                telemetryEvent.Metrics.Add(new KeyValuePair<string, double>(name, value));
            }
        }

        /// <summary>
        /// Record the specified property as a name value pair.
        /// </summary>
        public void RecordText(string name, string value)
        {
            if (telemetryEvent.Properties.ContainsKey(name))
            {
                telemetryEvent.Properties[name] = value;
            }
            else
            {
                telemetryEvent.Properties.Add(name, value);
            }
        }

        /// <summary>
        /// Set the event's name to the supplied value.
        /// </summary>
        protected void SetName(string eventName)
        {
            telemetryEvent.Name = eventName;
        }

        /// <summary>
        /// Dispose the object
        /// </summary>
        public virtual void Dispose()
        {
            if (!isDisposed)
            {
                try
                {
                    TelemetryReporter.TrackEventTelemetry(telemetryEvent);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(typeof(TrackedEvent)).Debug("Could not log", ex);
                }

                isDisposed = true;
            }
        }
    }
}
