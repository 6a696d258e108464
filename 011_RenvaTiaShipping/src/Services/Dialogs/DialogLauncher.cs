/*
 * Listens on the message stream for dialog requests and moves them onto the Windows Forms event
 * loop. Each request gets a dialog from a factory resolved in a new child lifetime scope, and the
 * dialog is shown modally. Start must be called before any request is handled; Stop and Dispose
 * end the subscription.
 */
using Autofac;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore;
using RenvaTia.Messaging.Messages.Dialogs;
using System;
using System.Reactive.Linq;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Services.Dialogs
{
    /// <summary>
    /// Shows dialogs that are requested through the message stream
    /// </summary>
    public class DialogLauncher : ApplicationServiceBase, IDisposable
    {
        private readonly IObservable<Selteza.Shared.Messaging.MessageBase> messages;
        private readonly IWin32Window defaultWindow;
        private readonly ILifetimeScope scope;
        private readonly SchedulerProvider schedulerProvider;
        private IDisposable subscription;

        /// <summary>
        /// Constructor
        /// </summary>
        public DialogLauncher(IObservable<Selteza.Shared.Messaging.MessageBase> messages,
            SchedulerProvider schedulerProvider,
            IWin32Window defaultWindow,
            ILifetimeScope scope)
        {
            this.messages = messages;
            this.schedulerProvider = schedulerProvider;
            this.defaultWindow = defaultWindow;
            this.scope = scope;
        }

        /// <summary>
        /// Subscribe to the message bus
        /// </summary>
        public void Start()
        {
            // Dropping any earlier subscription first stops a repeated Start from handling each
            // request twice.
            Stop();
            subscription = messages.OfType<DialogRequestMessage>()
                .ObserveOn(schedulerProvider.WindowsFormsEventLoop)
                .Subscribe(HandleMessage);
        }

        public void Stop() => subscription?.Dispose();

        private void HandleMessage(DialogRequestMessage message)
        {
            // The child scope is disposed as soon as ShowDialog returns, so the factory and
            // whatever it built live for one dialog only.
            using (var lifetimeScope = scope.BeginLifetimeScope())
            {
                var messageBox = lifetimeScope.Resolve<IDialogFactory>();
                // An Owner that is null or not a window falls back to the default window.
                messageBox.CreateDialog(message.Owner as IWin32Window ?? defaultWindow).ShowDialog();
            }

            // Runs only after the dialog has closed and its scope has been disposed.
            message.Callback?.Invoke();
        }

        public void Dispose() => Stop();
    }
}
