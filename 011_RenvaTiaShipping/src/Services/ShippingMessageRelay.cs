/*
 * Listens on the messenger for three kinds of request message and turns each one into a new Guid
 * token string. For each token it first sends a cancel-running-process message on whatever thread
 * the messenger delivers the request on, then switches to the main-thread scheduler to send a
 * processing token message. Begin builds the one subscription kept in cancelSubscription and calls
 * Commit first, so calling it again replaces the earlier pipeline instead of adding a second one.
 * Commit and Dispose both tear that subscription down, and any exception raised in the pipeline is
 * handed to OnError for logging.
 */
using System;
using System.Reactive.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using log4net;
using RenvaTia.Core.Messaging;
using RenvaTia.Messaging.Messages;
using RenvaTia.Messaging.Messages.Shipping;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Generate the token for shipment processing
    /// </summary>
    [ComponentRegistration(RegistrationScope.SelfDelayInitialized)]
    public class ShippingMessageRelay : IShipmentSession, IDisposable
    {
        private readonly Messenger messenger;
        private readonly SchedulerProvider schedulerProvider;
        private readonly ILog log;
        /// <summary>
        /// Holds the merged subscription from Begin; it is null until Begin runs and is disposed by
        /// Commit.
        /// </summary>
        private IDisposable cancelSubscription;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingMessageRelay(Messenger messenger, SchedulerProvider schedulerProvider, Func<Type, ILog> logFactory)
        {
            this.messenger = messenger;
            this.schedulerProvider = schedulerProvider;
            log = logFactory(typeof(RateRefreshService));
        }

        /// <summary>
        /// Start listening to request for new tokens and cancel
        /// </summary>
        public void Begin()
        {
            // Drops any pipeline left from an earlier Begin so a second call does not send every
            // message twice.
            Commit();

            // The message content is ignored; each message maps to a fresh Guid, so every request
            // gets its own token.
            IObservable<Guid> autoCreateCompleted = messenger.OfType<AutoCreateCompletedMessage>()
                .Select(x => Guid.NewGuid());

            IObservable<Guid> processPaperlessRequest = messenger.OfType<ProcessPaperlessRequestedMessage>()
                .Select(x => Guid.NewGuid());

            IObservable<Guid> processActionRequest = messenger.OfType<ProcessActionRequestedMessage>()
                .Select(x => Guid.NewGuid());

            // The cancel message is sent before ObserveOn and the token message after it, so only
            // the token message is moved to the main thread. Disposing the returned subscription
            // stops both sends.
            cancelSubscription = Observable.Merge(processPaperlessRequest, autoCreateCompleted, processActionRequest)
                .Select(x => x.ToString())
                .Do(x => SendCancelRunningProcessToken(x))
                .ObserveOn(schedulerProvider.MainThread())
                .Do(x => SendTokenMessage(x))
                .CatchAndContinue<string, Exception>(OnError)
                .Subscribe();

            // An initial token message with an empty token goes out right after the subscription
            // is in place.
            messenger.Send(new ProcessingTokenMessage(this, string.Empty), ShippingStrings.Resolve2("", 2));
        }

        /// <summary>
        /// Reset the token
        /// </summary>
        public void Commit()
        {
            // The null check lets Commit and Dispose run before Begin has ever been called.
            cancelSubscription?.Dispose();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Commit();
        }

        /// <summary>
        /// Send cancel running process message with the specified token
        /// </summary>
        private void SendCancelRunningProcessToken(string token)
        {
            messenger.Send(new CancelRunningProcessMessage(this, token), ShippingStrings.Resolve2("", 14));
        }

        /// <summary>
        /// Send token message
        /// </summary>
        private void SendTokenMessage(string token)
        {
            messenger.Send(new ProcessingTokenMessage(this, ShippingStrings.Resolve2("", 0)), ShippingStrings.Resolve2("", 0));
        }

        /// <summary>
        /// Call back for exception while generating the token
        /// </summary>
        private void OnError(Exception exception)
        {
            log.Error(ShippingStrings.Resolve2("", 1), exception);
        }
    }
}
