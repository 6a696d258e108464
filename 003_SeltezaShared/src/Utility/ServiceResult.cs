using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Steps of a service call whose time or size a ServiceResult records
    /// </summary>
    public enum TelemetricEventType
    {
        GetRates,
        GetLabel,
        CleanseAddress,
        BuildShipmentServices,
        ShippingWebCallRoundtrip,
        UpgradeDatabase
    }

    /// <summary>
    /// The value a service call produced, with the named steps (and their times or sizes) taken to produce it
    /// </summary>
    public class ServiceResult<T>
    {
        private readonly List<KeyValuePair<string, long>> entries = new List<KeyValuePair<string, long>>();
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceResult(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of the call
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The value produced
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// The steps recorded, in order
        /// </summary>
        public IEnumerable<KeyValuePair<string, long>> Entries => entries;

        /// <summary>
        /// Get the value produced
        /// </summary>
        public T GetValue() => Value;

        /// <summary>
        /// Set the value produced
        /// </summary>
        public void SetValue(T value) => Value = value;

        /// <summary>
        /// Record a step with its time (ms) or size
        /// </summary>
        public void AddEntry(TelemetricEventType eventType, long value) => AddEntry(eventType.ToString(), value);

        private void AddEntry(string name, long value) => entries.Add(new KeyValuePair<string, long>(name, value));

        /// <summary>
        /// Run the action and record its time
        /// </summary>
        public void RunTimedEvent(TelemetricEventType eventType, Action action)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                action();
            }
            finally
            {
                AddEntry(eventType, stopwatch.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Run the function and record its time under the given step name
        /// </summary>
        public TResult RunTimedEvent<TResult>(string name, Func<TResult> func)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                return func();
            }
            finally
            {
                AddEntry(name, stopwatch.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Run the action and record its time under the given step name
        /// </summary>
        public void RunTimedAction(string name, Action action) => RunTimedEvent<object>(name, () => { action(); return null; });

        /// <summary>
        /// Record a text property of the call (such as a step's outcome)
        /// </summary>
        public void AddProperty(string name, string value) => properties[name] = value;

        /// <summary>
        /// The text properties recorded
        /// </summary>
        public IReadOnlyDictionary<string, string> Properties => properties;

        /// <summary>
        /// Run the task and record its time
        /// </summary>
        public async Task<TResult> RunTimedEvent<TResult>(TelemetricEventType eventType, Func<Task<TResult>> func)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                return await func().ConfigureAwait(false);
            }
            finally
            {
                AddEntry(eventType, stopwatch.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Write the recorded steps (as metrics) and text properties into the metrics of an event
        /// </summary>
        public void WriteTo(Metrics.DownloadMetrics metrics)
        {
            foreach (KeyValuePair<string, long> entry in entries)
            {
                metrics.AddMetric(entry.Key, entry.Value);
            }

            foreach (KeyValuePair<string, string> property in properties)
            {
                metrics.AddProperty(property.Key, property.Value);
            }
        }

        /// <summary>
        /// Start timing a step: its time is recorded under the given name when the returned scope is disposed
        /// </summary>
        public IDisposable StartTimedEvent(string name)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            return System.Reactive.Disposables.Disposable.Create(() => AddEntry(name, stopwatch.ElapsedMilliseconds));
        }

        /// <summary>
        /// Write the recorded steps (as values) and text properties into a metrics sink
        /// </summary>
        public void LogMetrics(Metrics.IMetricsSink metrics)
        {
            foreach (KeyValuePair<string, long> entry in entries)
            {
                metrics.RecordValue(entry.Key, entry.Value);
            }

            foreach (KeyValuePair<string, string> property in properties)
            {
                metrics.RecordText(property.Key, property.Value);
            }
        }

        /// <summary>
        /// Copy the recorded steps to another result
        /// </summary>
        public void CopyMessagesTo<TOther>(ServiceResult<TOther> other) => other.entries.AddRange(entries);

        /// <summary>
        /// Take the steps of another result, and its value when asked
        /// </summary>
        public void Merge(ServiceResult<T> other, bool takeValue)
        {
            entries.AddRange(other.entries);
            if (takeValue)
            {
                Value = other.Value;
            }
        }
    }
}
