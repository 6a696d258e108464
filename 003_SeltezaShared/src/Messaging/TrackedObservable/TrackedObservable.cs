/*
 * Adds Rx operators that work on streams of tracked wrappers and report each step to
 * GlobalTrackerLog.Instance. Each operator hands its delegate, a context object and a tag (the
 * calling member's name by default) to a method on the wrapper. That method runs the delegate and
 * posts a record built from those values. TrackedMessage is the wrapper. It holds the originating
 * message, the current value and a track id. Values derived by projection become child messages
 * that keep the root's message and track id, so later steps can be traced back to the root made by
 * CreateMessage.
 */
using System;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Selteza.Shared.Messaging.Logging;

namespace Selteza.Shared.Messaging.TrackedObservable {
    /// <summary>
    /// Extension methods for tracking IObservables
    /// </summary>
    public static class TrackedDoExtensions {
        /// <summary>
        /// Leaves each item unchanged and only posts a DoObserved record for it as it passes
        /// through.
        /// </summary>
        public static IObservable<ITrackedObservable<T>> TrackDo<T>(this IObservable<ITrackedObservable<T>> observable, object context,
            [CallerMemberName] string tag = "") =>
            observable.Do(_ => _.Attach(context, tag));
    }

    /// <summary>
    /// Runs ProjectMany on each element. SelectMany then merges the inner streams, so items from
    /// the inner streams of different outer elements can interleave.
    /// </summary>
    public static class TrackedSelectManyExtensions {
        /// <summary>
        /// Tracks the given IObservable by following closures it creates
        /// </summary>
        public static IObservable<ITrackedObservable<B>> TrackSelectMany<A, B>(this IObservable<ITrackedObservable<A>> observable,
            object context, Func<A, IObservable<B>> selector,
            [CallerMemberName] string tag = "") =>
            observable.SelectMany(_ => _.ProjectMany(selector, context, tag));
    }

    /// <summary>
    /// Unwraps each tracked inner observable and concatenates them. The next inner stream is
    /// subscribed only after the previous one completes, so their items never interleave.
    /// </summary>
    public static class TrackedConcatExtensions {
        /// <summary>
        /// Converts IObservables of IObservables to a concatenated IObservable
        /// </summary>
        public static IObservable<ITrackedObservable<T>> TrackConcat<T>(this IObservable<ITrackedObservable<IObservable<ITrackedObservable<T>>>> obs,
            object context, [CallerMemberName] string tag = "") =>
            obs
                .Select(_ => _.Value)
                .Concat();
    }

    /// <summary>
    /// If the action throws, no DoTracked record is posted for that item, and Do turns the
    /// exception into an error on the stream.
    /// </summary>
    public static class TrackedDoActionExtensions {
        /// <summary>
        /// Invokes the supplied Action for each item on the IObservable and records it.
        /// </summary>
        public static IObservable<ITrackedObservable<T>> TrackDoAction<T>(this IObservable<ITrackedObservable<T>> observable, object context,
            Action<T> action,
            [CallerMemberName] string tag = "") =>
            observable.Do(_ => _.OnChange(action, context, tag));
    }

    public static class TrackedMessageFactory {
        /// <summary>
        /// Starts a new track: the message is both the root message and the value, and it gets a
        /// fresh Guid.
        /// </summary>
        public static TrackedMessage<T> CreateMessage<T>(T message) where T : IMessage =>
            new TrackedMessage<T>(message, message, Guid.NewGuid());

        /// <summary>
        /// A child takes the parent's root message and track id, so every descendant of one root
        /// carries the same id.
        /// </summary>
        public static TrackedMessage<T> CreateChildMessage<T>(ITrackable parent, T value) =>
            new TrackedMessage<T>(parent.GetMessage(), value, parent.GetTrackId());
    }

    /// <summary>
    /// Is immutable: each tracked operation either returns this same instance or creates a new
    /// child.
    /// </summary>
    public class TrackedMessage<T> : ITrackedObservable<T>, ITrackable {
        private readonly IMessage message;
        private readonly T value;
        private readonly Guid trackId;

        public TrackedMessage(IMessage message, T value, Guid trackId) {
            this.message = message;
            this.value = value;
            this.trackId = trackId;
        }

        public IMessage GetMessage() => this.message;

        public T Value => this.value;

        public Guid GetTrackId() => this.trackId;

        /// <summary>
        /// The timestamp is read before the action runs, so the record's ticks mark when the action
        /// started, not when it finished.
        /// </summary>
        public ITrackedObservable<T> OnChange(Action<T> action, object context, string tag) {
            var currentTicks = Stopwatch.GetTimestamp();
            action(this.Value);
            GlobalTrackerLog.Instance.IncomingElement(new DoTracked(this, this.Value, context, tag, currentTicks));
            return this;
        }

        public ITrackedObservable<T> Attach(object context, string tag) {
            var currentTicks = Stopwatch.GetTimestamp();
            GlobalTrackerLog.Instance.IncomingElement(new DoObserved(this, this.Value, context, tag, currentTicks));
            return this;
        }

        /// <summary>
        /// Returns the predicate's result unchanged after posting a ClosureNotification that
        /// carries it, so it can be used inside a filter.
        /// </summary>
        public bool Test(Func<T, bool> predicate, object context, string tag) {
            var result = predicate(this.Value);
            GlobalTrackerLog.Instance.IncomingElement(new ClosureNotification(this, result, context, tag));
            return result;
        }

        /// <summary>
        /// The selector runs first, and its result is logged and then wrapped as a child of this
        /// message.
        /// </summary>
        public ITrackedObservable<TResult> Project<TResult>(Func<T, TResult> selector, object context, string tag) {
            var result = selector(this.Value);
            GlobalTrackerLog.Instance.IncomingElement(new ClosureTrackedNotification(this, result, context, tag));
            return TrackedMessageFactory.CreateChildMessage(this, result);
        }

        /// <summary>
        /// The record is posted once, when the selector returns the inner observable, not once per
        /// inner item. Each item the inner stream emits is wrapped as a child when it arrives.
        /// </summary>
        public IObservable<ITrackedObservable<TResult>> ProjectMany<TResult>(Func<T, IObservable<TResult>> selector, object context, string tag) {
            var result = selector(this.Value);
            GlobalTrackerLog.Instance.IncomingElement(new ClosureObservableNotification(this, result, context, tag));
            return result.Select(x => this.Wrap(x));
        }

        /// <summary>
        /// Unlike OnChange, the record is posted before the action runs, so it exists even if the
        /// action throws.
        /// </summary>
        public void Perform(Action<T> action, object context, string tag) {
            GlobalTrackerLog.Instance.IncomingElement(new ClosureVoidNotification(this, context, tag));
            action(this.Value);
        }

        private TrackedMessage<TResult> Wrap<TResult>(TResult result) => TrackedMessageFactory.CreateChildMessage(this, result);
    }

    public static class TrackedSelectExtensions {
        /// <summary>
        /// Each element is projected through Project, so the output items are child messages of the
        /// input items.
        /// </summary>
        public static IObservable<ITrackedObservable<TResult>> TrackSelect<T, TResult>(this IObservable<ITrackedObservable<T>> observable,
            object context, Func<T, TResult> selector,
            [CallerMemberName] string tag = "") =>
            observable.Select(_ => _.Project(selector, context, tag));
    }

    /// <summary>
    /// SubscribeTracked passes an empty action to Perform, so each item only posts a
    /// ClosureVoidNotification.
    /// </summary>
    public static class TrackedSubscribeExtensions {
        /// <summary>
        /// Subscribes and records each item
        /// </summary>
        public static IDisposable SubscribeTracked<T>(this IObservable<ITrackedObservable<T>> observable, object context, [CallerMemberName] string tag = "") =>
            observable.Subscribe(_ => _.Perform(_0 => { }, context, tag));

        /// <summary>
        /// Subscribes with an action that is invoked and recorded for each item
        /// </summary>
        public static IDisposable SubscribeTrackedAction<T>(this IObservable<ITrackedObservable<T>> observable,
            object context, Action<T> action, [CallerMemberName] string tag = "") =>
            observable.Subscribe(_ => _.Perform(action, context, tag));
    }
}
