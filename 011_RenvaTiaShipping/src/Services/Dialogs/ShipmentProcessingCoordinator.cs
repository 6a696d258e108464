/*
 * Turns shipping messages into a processing dialog. Process requests are checked against the
 * shipment limit and then loaded through a new owned shipment service. Created and updated
 * shipments are reloaded behind a progress dialog, while result messages go straight to display.
 * Every path ends in ShowProcessingDialog, which announces the dialog and shows it from a child
 * scope. It then sets the application to Ready and broadcasts the order IDs. Start must run first,
 * and Stop or Dispose releases all four subscriptions together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Autofac.Features.OwnedInstances;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Enums;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Messaging.Messages.Shipping;

namespace RenvaTia.Shipping.Services.Dialogs
{
    /// <summary>
    /// Loads shipments for processing and shows the processing dialog in response to messages
    /// </summary>
    public class ShipmentProcessingCoordinator : ApplicationServiceBase, IDisposable
    {
        /// <summary>
        /// ProcessShipments indexes this map directly for the over-limit error prefix, so only
        /// these three stages have names here.
        /// </summary>
        private readonly IDictionary<ProcessingStage, string> stageDisplayNames = new Dictionary<ProcessingStage, string>
        {
            { ProcessingStage.Shipping, "Shipping" },
            { ProcessingStage.Tracking, "Tracking" },
            { ProcessingStage.Insurance, "Insurance" },
        };
        private readonly Messenger messenger;
        private readonly IMessageHelper messageHelper;
        private readonly SchedulerProvider schedulerProvider;
        private readonly CarrierAccountResolver shippingManager;
        /// <summary>
        /// Each call yields a new service wrapped in Owned, so every process request loads through
        /// its own instance.
        /// </summary>
        private readonly Func<Owned<RenvaTia.Shipping.ShipmentService>> createOpenShippingDialogService;
        private IDisposable shippingDialogLifetime;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentProcessingCoordinator(Messenger messenger,
            IMessageHelper messageHelper,
            SchedulerProvider schedulerProvider,
            CarrierAccountResolver shippingManager,
            Func<Owned<RenvaTia.Shipping.ShipmentService>> createOpenShippingDialogService)
        {
            this.messenger = messenger;
            this.messageHelper = messageHelper;
            this.schedulerProvider = schedulerProvider;
            this.shippingManager = shippingManager;
            this.createOpenShippingDialogService = createOpenShippingDialogService;
        }

        /// <summary>
        /// Subscribe to the message bus
        /// </summary>
        public void Start()
        {
            // Stopping first means a second Start replaces the subscriptions instead of adding
            // another set.
            Stop();
            // Process requests go through SelectMany, so loads from separate requests can overlap
            // and reach the dialog in completion order. The null that ProcessShipments returns for
            // the limit, an error or a cancellation is filtered out. Created and updated shipments
            // are dropped when LoadShipment returns null, and otherwise become a one-shipment
            // result with no stage.
            shippingDialogLifetime = new CompositeDisposable(
                messenger.OfType<ProcessingResultMessage>()
                    .Debounce(TimeSpan.FromSeconds(2), schedulerProvider)
                    .ObserveOn(schedulerProvider.WindowsFormsEventLoop)
                    .Subscribe(ShowProcessingDialog),
                messenger.OfType<ProcessRequestMessage>()
                    .Debounce(TimeSpan.FromSeconds(2), schedulerProvider)
                    .SelectMany(request => Observable.FromAsync(() => ProcessShipments(request)))
                    .Where(result => result?.Shipments != null)
                    .ObserveOn(schedulerProvider.WindowsFormsEventLoop)
                    .Subscribe(result => ShowProcessingDialog(result)),
                messenger.OfType<ShipmentUpdatedMessage>()
                    .SelectWithProgress(schedulerProvider, ShowLoadingProgress, updated => LoadShipment(updated.Shipment, false))
                    .Where(shipment => shipment != null)
                    .Select(shipment => new ProcessingResultMessage(this, new[] { shipment }))
                    .Subscribe(ShowProcessingDialog),
                messenger.OfType<ShipmentCreatedMessage>()
                    .SelectWithProgress(schedulerProvider, ShowLoadingProgress, created => LoadShipment(created.Shipment, true))
                    .Where(shipment => shipment != null)
                    .Select(shipment => new ProcessingResultMessage(this, new[] { shipment }))
                    .Subscribe(ShowProcessingDialog)
            );
        }

        /// <summary>
        /// End the current session
        /// </summary>
        public void Stop() => shippingDialogLifetime?.Dispose();

        /// <summary>
        /// Load the requested shipments for processing
        /// </summary>
        private async Task<ProcessingResultMessage> ProcessShipments(ProcessRequestMessage message)
        {
            // Count() enumerates the IDs, and going over ShipmentLimits.MaxShipments stops here
            // before anything is loaded.
            if (message.ShipmentIDs.Count() > ShipmentLimits.MaxShipments)
            {
                string stageName = stageDisplayNames[message.Stage];
                messageHelper.ShowError(string.Format("{0}: You cannot process more than {1} shipments at once.",
                    stageName, ShipmentLimits.MaxShipments));
                return null;
            }

            // The load is told never to show progress and is given a 30-second span.
            // ConfigureAwait(false) lets the rest run off the caller's context, which is why the
            // pipeline moves results back with ObserveOn.
            ProcessingOutcome outcome = await createOpenShippingDialogService().Value
                .LoadAsync(message.ShipmentIDs, ProgressDisplayOptions.NeverShow, true, TimeSpan.FromSeconds(30))
                .ConfigureAwait(false);

            // The error is checked before cancellation, so an outcome that carries both is
            // reported as an error.
            if (outcome.Error != null)
            {
                messageHelper.ShowError("An error occurred while loading the shipments.", outcome.Error);
                return null;
            }

            if (outcome.Cancelled)
            {
                return null;
            }

            return new ProcessingResultMessage(this, outcome.Shipments, message.Stage);
        }

        /// <summary>
        /// Show the processing dialog for the given shipments
        /// </summary>
        private void ShowProcessingDialog(ProcessingResultMessage message)
        {
            // Sent before the dialog is shown, so listeners hear of it ahead of the Ready state
            // and selection change below.
            messenger.Send(new DialogStartedMessage(this));

            // The child scope adds the dialog registration and is disposed when ShowDialog
            // returns, ending the dialog instance with it.
            using (ILifetimeScope scope = ContainerFactory.BeginLifetimeScope(RegisterProcessingDialog))
            {
                messageHelper.ShowDialog(() => scope.Resolve<ProcessingDialog>(TypedParameter.From(message)));
            }

            AppServices.Current.SetState(ApplicationState.Ready);

            // Distinct collapses shipments that share an order: shipments on orders 7, 7 and 9
            // select orders 7 and 9.
            messenger.Send(new SelectionChangedMessage(this, message.Shipments.Select(s => s.OrderID).Distinct()));
        }

        /// <summary>
        /// Register the processing dialog so that it can be used as the owner window
        /// </summary>
        private void RegisterProcessingDialog(ContainerBuilder builder)
        {
            // SingleInstance within the child scope makes ProcessingDialog, Control and
            // IWin32Window resolve to one object, so anything in that scope asking for an owner
            // window gets this dialog.
            builder.RegisterType<ProcessingDialog>()
                .AsSelf()
                .As<Control>()
                .As<IWin32Window>()
                .SingleInstance();
        }

        /// <summary>
        /// Show progress while a shipment is loaded
        /// </summary>
        private IDisposable ShowLoadingProgress() =>
            messageHelper.ShowProgressDialog("Loading Shipment", "Loading shipment details...");

        /// <summary>
        /// Load the shipment, returning null if it has been deleted
        /// </summary>
        private ShipmentEntity LoadShipment(ShipmentEntity shipment, bool isNew)
        {
            try
            {
                // A newly created shipment goes through EnsureShipmentLoaded, and an updated one
                // is refreshed.
                if (isNew)
                {
                    return shippingManager.EnsureShipmentLoaded(shipment);
                }

                return shippingManager.RefreshShipment(shipment);
            }
            catch (SqlForeignKeyException)
            {
                // A foreign key failure is taken to mean the shipment was deleted. The user is
                // told, and the null return makes the pipeline skip it.
                messageHelper.ShowInformation("The shipment has been deleted.");
                return null;
            }
        }

        /// <summary>
        /// Dispose this instance
        /// </summary>
        public void Dispose() => Stop();
    }
}
