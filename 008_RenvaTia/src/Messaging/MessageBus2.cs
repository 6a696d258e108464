using System;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;
using Selteza.Shared.Messaging;
using Selteza.Shared.Threading;

namespace RenvaTia.Core.Messaging
{
    /// <summary>
    /// The program's message bus: a message sent on it reaches every subscriber of its stream
    /// </summary>
    public sealed class MessageBus2 : MessageBus
    {
        private static readonly MessageBus2 current = new MessageBus2();

        private readonly ISubject<IMessage> messages = Subject.Synchronize(new Subject<IMessage>());
        private readonly ISchedulerProvider schedulers = new UiSchedulerProvider(SynchronizationContext.Current);

        /// <summary>
        /// The bus the program's windows and services share
        /// </summary>
        public static MessageBus2 GetMessageStream() => current;

        /// <summary>
        /// Send a message to every subscriber
        /// </summary>
        public void Send<T>(T message, [CallerMemberName] string caller = "") where T : IMessage => messages.OnNext(message);

        /// <summary>
        /// Publishes a message
        /// </summary>
        public void Publish<T>(T value, [CallerMemberName] string caller = "") where T : IMessage => Send(value, caller);

        /// <summary>
        /// Subscribe to every message sent
        /// </summary>
        public IDisposable Subscribe(IObserver<IMessage> observer) => messages.Subscribe(observer);

        /// <summary>
        /// Gets the scheduler that messages are observed on.
        /// </summary>
        public ISchedulerProvider GetObservationScheduler() => schedulers;

        /// <summary>
        /// Schedulers on the UI thread's context (captured when the bus was first used) and the thread pool
        /// </summary>
        private sealed class UiSchedulerProvider : ISchedulerProvider
        {
            private readonly SynchronizationContext ui;

            public UiSchedulerProvider(SynchronizationContext ui) => this.ui = ui;

            public IScheduler WindowsFormsEventLoop() => ui == null ? (IScheduler) CurrentThreadScheduler.Instance : new SynchronizationContextScheduler(ui);

            public IScheduler MainThread() => WindowsFormsEventLoop();

            public IScheduler Default() => DefaultScheduler.Instance;
        }
    }
}
