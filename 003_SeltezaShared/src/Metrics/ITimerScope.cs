namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// A timed scope of work that records its metrics; disposing it ends the timing
    /// </summary>
    public interface ITimerScope : IMetricsSink
    {
    }

    /// <summary>
    /// A timer scope that records nothing
    /// </summary>
    public class EmptyQueuedEvent : ITimerScope
    {
        public void RecordValue(string name, double value) { }

        public void RecordText(string name, string value) { }

        public void Dispose() { }
    }
}
