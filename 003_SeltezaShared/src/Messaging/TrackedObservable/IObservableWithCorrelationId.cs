using System;

namespace Selteza.Shared.Messaging.TrackedObservable
{
    /// <summary>
    /// An item that can be tracked
    /// </summary>
    public interface ITrackable
    {
        /// <summary>
        /// The message being tracked
        /// </summary>
        IMessage GetMessage();

        /// <summary>
        /// The tracking id
        /// </summary>
        Guid GetTrackId();
    }

    /// <summary>
    /// A tracked value
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public interface ITrackedObservable<T> : ITrackable
    {
        /// <summary>
        /// The value of the message.
        /// </summary>
        T Value { get; }

        /// <summary>
        /// Attach details to the tracked value
        /// </summary>
        ITrackedObservable<T> Attach(object details, string key);

        /// <summary>
        /// Run an action on the value
        /// </summary>
        ITrackedObservable<T> OnChange(Action<T> action, object details, string key);

        /// <summary>
        /// Test the value
        /// </summary>
        bool Test(Func<T, bool> predicate, object details, string key);

        /// <summary>
        /// Perform an action on the value
        /// </summary>
        void Perform(Action<T> action, object details, string key);

        /// <summary>
        /// Project the value
        /// </summary>
        ITrackedObservable<U> Project<U>(Func<T, U> selector, object details, string key);

        /// <summary>
        /// Project the value into an observable
        /// </summary>
        IObservable<ITrackedObservable<U>> ProjectMany<U>(Func<T, IObservable<U>> selector, object details, string key);
    }
}
