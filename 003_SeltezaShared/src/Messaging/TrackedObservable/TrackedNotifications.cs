using System;
using System.Diagnostics;
using Selteza.Shared.Messaging.Logging;

namespace Selteza.Shared.Messaging.TrackedObservable
{
    /// <summary>
    /// The log that every tracked step of an observable reports to; it hands the entries to its sink
    /// </summary>
    public class GlobalTrackerLog
    {
        public static GlobalTrackerLog Instance { get; } = new GlobalTrackerLog();

        /// <summary>Where the entries go; none until set</summary>
        public ILogSink Sink { get; set; }

        /// <summary>
        /// Record an entry
        /// </summary>
        public void IncomingElement(ILogEntry entry) => Sink?.Log(entry);
    }

    /// <summary>
    /// A step taken on a tracked message: what was tracked, the value, where (context) and the tag of the caller
    /// </summary>
    internal abstract class TrackedNotification : ILogPayload
    {
        protected TrackedNotification(ITrackable tracked, object value, object context, string tag, long startTicks)
        {
            EntryId = Guid.NewGuid();
            ParentId = tracked.GetTrackId();
            StartTicks = startTicks;
            EndTicks = Stopwatch.GetTimestamp();
            Category = tag;
            Content = tracked.GetMessage();
            ContentType = value?.GetType().Name;
            Value = value;
            Source = context?.GetType().Name;
        }

        public Guid EntryId { get; }
        public Guid? ParentId { get; }
        public long StartTicks { get; }
        public long EndTicks { get; }
        public string Category { get; }
        public object Content { get; }
        public string ContentType { get; }
        public object Value { get; }
        public string Source { get; }
    }

    /// <summary>An action ran on the value</summary>
    internal class DoTracked : TrackedNotification
    {
        public DoTracked(ITrackable tracked, object value, object context, string tag, long startTicks) : base(tracked, value, context, tag, startTicks) { }
    }

    /// <summary>The value was observed</summary>
    internal class DoObserved : TrackedNotification
    {
        public DoObserved(ITrackable tracked, object value, object context, string tag, long startTicks) : base(tracked, value, context, tag, startTicks) { }
    }

    /// <summary>A predicate was tested on the value</summary>
    internal class ClosureNotification : TrackedNotification
    {
        public ClosureNotification(ITrackable tracked, bool result, object context, string tag) : base(tracked, result, context, tag, Stopwatch.GetTimestamp()) { }
    }

    /// <summary>The value was projected</summary>
    internal class ClosureTrackedNotification : TrackedNotification
    {
        public ClosureTrackedNotification(ITrackable tracked, object result, object context, string tag) : base(tracked, result, context, tag, Stopwatch.GetTimestamp()) { }
    }

    /// <summary>The value was projected to an observable</summary>
    internal class ClosureObservableNotification : TrackedNotification
    {
        public ClosureObservableNotification(ITrackable tracked, object result, object context, string tag) : base(tracked, result, context, tag, Stopwatch.GetTimestamp()) { }
    }

    /// <summary>An action was performed with the value</summary>
    internal class ClosureVoidNotification : TrackedNotification
    {
        public ClosureVoidNotification(ITrackable tracked, object context, string tag) : base(tracked, null, context, tag, Stopwatch.GetTimestamp()) { }
    }
}
