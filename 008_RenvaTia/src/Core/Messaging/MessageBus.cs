using System;
using System.Runtime.CompilerServices;
using Selteza.Shared.Messaging;
using Selteza.Shared.Threading;

namespace RenvaTia.Core.Messaging
{
    /// <summary>
    /// Message bus.
    /// </summary>
    public interface MessageBus : IObservable<IMessage>
    {
        /// <summary>
        /// Publishes a message
        /// </summary>
        void Publish<T>(T value, [CallerMemberName] string caller = "") where T : IMessage;

        /// <summary>
        /// Gets the scheduler that messages are observed on.
        /// </summary>
        ISchedulerProvider GetObservationScheduler();
    }
}
