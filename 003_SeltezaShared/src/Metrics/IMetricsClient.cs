using System;

namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// A telemetry event that properties and measured values are recorded on
    /// </summary>
    public interface IMetricsClient
    {
        /// <summary>
        /// Record a text property of the event
        /// </summary>
        void AddProperty(string name, string value);

        /// <summary>
        /// Record a measured value of the event
        /// </summary>
        void AddMetric(string name, double value);
    }

    /// <summary>
    /// A telemetry event that is recorded when disposed
    /// </summary>
    public interface IMetricsSession : IMetricsClient, IDisposable
    {
    }
}
