/*
 * Turns barcode scans and grid window events into filter webhook registrations and window
 * refreshes. The constructor publishes the bus's ShortcutBarcodeMessage stream as one shared
 * connection that every scope from CreateScope listens to. Each scope throttles show/hide and
 * resize/close events to refresh the window, and show/hide also registers the window caption
 * through the primary registrar. A qualifying scan disconnects the shared stream and shows a wait
 * cursor while the trimmed barcode goes to the secondary registrar and the chain passes
 * ContinueAfter; ShowApplicationFocus then reconnects it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Core.Messaging;
using RenvaTia.Messaging.Messages.Filters;
using RenvaTia.Messaging.Messages.SingleScan;
using RenvaTia.Settings;
using RenvaTia.Stores.Communication;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Handles scans and window events for a grid window
    /// </summary>
    public class SingleScanHandler : IScopeProvider
    {
        readonly MessageBus messenger;
        readonly IRenvaTiaWindow mainWindow;
        readonly ISchedulerProvider schedulerProvider;
        readonly UserConditionalNotifications userSession;
        /// <summary>
        /// Receives the trimmed barcode of each scan that passes the wake-up checks.
        /// </summary>
        readonly IWebhookRegistrar removableSingleScanFilterRequestSubmitter;
        /// <summary>
        /// Receives the window caption each time a throttled show/hide event fires in Normal UI
        /// mode.
        /// </summary>
        readonly IWebhookRegistrar singleScanFilterRequestSubmitter;
        /// <summary>
        /// Shared hot view of the bus's ShortcutBarcodeMessage; its messages reach scopes only
        /// while it is connected.
        /// </summary>
        private readonly IConnectableObservable<ShortcutBarcodeMessage> connectableSingleScanFilterRequestMessages;

        private static readonly ILog log = LogManager.GetLogger(typeof(SingleScanHandler));
        /// <summary>
        /// Live connection of the published stream; null means disconnected, which is how
        /// ShowApplicationFocus decides whether to reconnect.
        /// </summary>
        IDisposable connectDisposable;

        /// <summary>
        /// Constructor
        /// </summary>
        public SingleScanHandler(MessageBus messenger,
            IRenvaTiaWindow mainWindow,
            ISchedulerProvider schedulerProvider,
            IWebhookRegistrarSet filterRequestFactory,
            UserConditionalNotifications userSession)
        {
            this.messenger = messenger;
            this.schedulerProvider = schedulerProvider;
            this.userSession = userSession;

            removableSingleScanFilterRequestSubmitter = filterRequestFactory.GetSecondaryRegistrar();
            singleScanFilterRequestSubmitter = filterRequestFactory.GetPrimaryRegistrar();
            this.mainWindow = mainWindow;

            connectableSingleScanFilterRequestMessages =
                messenger.OfType<ShortcutBarcodeMessage>().Publish();
            // Connecting here lets scans flow as soon as a scope subscribes, without waiting for a
            // first ShowApplicationFocus.
            connectDisposable = connectableSingleScanFilterRequestMessages.Connect();
        }

        /// <summary>
        /// Creates the scope that watches the given window and the scans
        /// </summary>
        public IDisposable CreateScope(IGridWindow window)
        {
            // All four parts are disposed together. Throttle passes an event only after 450 ms
            // with no further one, so a show followed by a hide 200 ms later gives a single event
            // 450 ms after the hide. In the scan chain the wake-up check short-circuits in order:
            // non-blank barcode, window visible and focusable, scan mode setting not Disabled,
            // main window not loaded; the main window is focused even for scans that then fail it.
            return new CompositeDisposable(
                // Watch for the window being shown
                Observable.FromEventPattern(window.Shown(), window.Hidden()).Throttle(TimeSpan.FromMilliseconds(450))
                    .ObserveOn(schedulerProvider.WindowsFormsEventLoop()).Where(_ => userSession.GetUIMode() == UIMode.Normal)
                    .Do(_ => SendSingleScanRequest(window.Caption()))
                    .Do(_ => window.Refresh())
                    .CatchAndContinue((Exception ex) => log.Error("Exception trying to watch for deactivation", ex))
                    .Subscribe(),

                // Watch for the window being resized
                Observable.FromEventPattern(window.Resized(), window.Closed()).Throttle(TimeSpan.FromMilliseconds(450))
                    .ObserveOn(schedulerProvider.WindowsFormsEventLoop()).Where(_ => userSession.GetUIMode() == UIMode.Normal)
                    .Do(_ => window.Refresh())
                    .CatchAndContinue((Exception ex) => log.Error("Exception trying to watch for activation", ex))
                    .Subscribe(),

                // Watch for scan
                connectableSingleScanFilterRequestMessages.ObserveOn(schedulerProvider.WindowsFormsEventLoop())
                    .Where(_ => userSession.GetUIMode() == UIMode.Normal)
                    .Do(_ => mainWindow.Focus())
                    .Where(msg => SingleScanMessageIsSupposedToWakeUs(window, msg.GetBarcode()))
                    .Do(_ => CloseApplicationFocus())
                    .SelectMany(msg => Observable.FromAsync(() => RequestRemovalOfSingleScanFilter(msg.GetBarcode())).Select(_ => msg))
                    .Do(msg => ShowStatusText(window, msg.GetBarcode()))
                    .ContinueAfter(messenger.OfType<FilterNodeContentMessage>(), TimeSpan.FromSeconds(25), schedulerProvider.WindowsFormsEventLoop())
                    .Do(_ => ShowApplicationFocus())
                    .CatchAndContinue((Exception ex) =>
                    {
                        log.Error("Error processing SingleScanMessage", ex);
                        // Restores the connection and default cursor when any step fails after
                        // CloseApplicationFocus removed them.
                        ShowApplicationFocus();
                    })
                    .Subscribe(),

                // Cleanup on dispose
                Disposable.Create(() =>
                {
                    // Disposing any scope disconnects the stream shared by all scopes of this
                    // handler.
                    connectDisposable?.Dispose();
                    connectDisposable = null;
                })
                );
        }

        /// <summary>
        /// Send the single scan request to the repository
        /// </summary>
        private Task SendSingleScanRequest(string scan) =>
            singleScanFilterRequestSubmitter.RegisterWebhookAsync(scan);

        /// <summary>
        /// Request removal of the scanned filter
        /// </summary>
        private Task RequestRemovalOfSingleScanFilter(string scan) =>
            removableSingleScanFilterRequestSubmitter.RegisterWebhookAsync(scan.Trim());

        /// <summary>
        /// Show the given text as the status of the window
        /// </summary>
        public void ShowStatusText(IGridWindow window, string text) =>
            window.BeginInvoke(new Action<string>(window.SetStatus), new object[] { text });

        private void ShowApplicationFocus()
        {
            log.Info("");

            // Reconnects only when disconnected, so repeated calls keep a single handle.
            if (connectDisposable == null)
            {
                connectDisposable = connectableSingleScanFilterRequestMessages.Connect();
            }

            // Undoes the wait cursor set in CloseApplicationFocus.
            Cursor.Current = Cursors.Default;
        }

        private void CloseApplicationFocus()
        {
            log.Info("");

            // Stops scans reaching every scope while one is processed; barcode messages published
            // meanwhile are not delivered to them.
            connectDisposable?.Dispose();
            connectDisposable = null;

            // Stays until ShowApplicationFocus runs, on success or on error.
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Should the window react to the given scan?
        /// </summary>
        private bool SingleScanMessageIsSupposedToWakeUs(IGridWindow window, string scan) =>
            !scan.IsNullOrWhiteSpace() &&
            window.Visible &&
            window.CanFocus &&
            userSession.GetUIModeSetting() != SingleScanMode.Disabled &&
            !mainWindow.IsLoaded();
    }
}
