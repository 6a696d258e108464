/*
 * Loads the shipments for a selected order in the background, optionally creating them, and
 * announces the outcome. StartListening subscribes to SelectionChangedMessage, throttles and
 * buffers those messages against AutoCreateCompletedMessage notifications, and runs
 * CreateShipmentsAsync for the latest one. The result, paired with the message's selector, is sent
 * back through the messenger as an AutoCreateCompletedMessage, which also feeds the buffering
 * trigger. StopListening and Dispose tear the subscription down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Autofac.Features.OwnedInstances;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Core.Messaging.Messages.Shipping;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Service to expedite shipment creation and processing
    /// </summary>
    public class ShipmentAutoCreationService : ApplicationServiceBase, IDisposable
    {
        private readonly Func<Owned<ShipmentService>> createOrderSelectionLoader;
        private readonly Messenger messenger;
        private readonly SchedulerProvider schedulerProvider;
        private readonly ShipmentAdapterResolver carrierShipmentAdapterFactory;
        private readonly IStoreManager storeManager;
        /// <summary>
        /// Null until StartListening runs; each StartListening call replaces it with a new
        /// subscription.
        /// </summary>
        private IDisposable subscriptions;
        private readonly ILog log;
        private readonly OrderRepository orderLookup;
        private readonly ShippingSettingsManager2 shippingSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentAutoCreationService(
            Func<Owned<ShipmentService>> createOrderSelectionLoader,
            Messenger messenger,
            SchedulerProvider schedulerProvider,
            ShipmentAdapterResolver carrierShipmentAdapterFactory,
            IStoreManager storeManager,
            Func<Type, ILog> logFactory,
            OrderRepository orderLookup,
            ShippingSettingsManager2 shippingSettings)
        {
            this.createOrderSelectionLoader = createOrderSelectionLoader;
            this.messenger = messenger;
            this.schedulerProvider = schedulerProvider;
            this.carrierShipmentAdapterFactory = carrierShipmentAdapterFactory;
            this.orderLookup = orderLookup;
            this.shippingSettings = shippingSettings;
            this.storeManager = storeManager;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Load the shipments of the selected order in a background thread, creating them if requested
        /// </summary>
        public async Task<IEnumerable<ShipmentCreationResult>> CreateShipmentsAsync(IEnumerable<long> selectedKeys, bool autoCreateShipments)
        {
            // Only a selection of exactly one key is loaded. For zero or several keys, each key is
            // wrapped as a ShipmentRequest, so keys {5, 9} give two results and an empty selection
            // gives an empty array.
            if (selectedKeys.CompareCountTo(1) != Cardinality.EqualTo)
            {
                return selectedKeys.Select(x => new ShipmentRequest(x)).Cast<ShipmentCreationResult>().ToArray();
            }

            var loader = createOrderSelectionLoader().Value;
            // ConfigureAwait(true) resumes on the captured context after the load.
            var result = await loader.LoadOrderSelection(selectedKeys, ProgressDisplayOptions.Delay, autoCreateShipments, TimeSpan.FromSeconds(10))
                .ConfigureAwait(true);

            // The order comes from the first loaded shipment, so it is null when nothing was
            // loaded.
            OrderEntity order = result.GetShipments().FirstOrDefault()?.Order;

            if (order == null)
            {
                // The fallback uses the single selected key, which the count check above
                // guarantees exists.
                order = orderLookup.GetOrder(selectedKeys.First());
            }

            IEnumerable<ICarrierShipmentAdapter> shipmentAdapters = result.GetShipments()
                .Select(carrierShipmentAdapterFactory.Get)
                .ToList();

            // Both branches carry the same adapters and shipment details; only the error-bearing
            // constructor records the load error.
            OrderShipmentsCreated message = result.Error == null ?
                new OrderShipmentsCreated(order, shipmentAdapters, GetDictionary(order)) :
                new OrderShipmentsCreated(result.Error, order, shipmentAdapters, GetDictionary(order));

            return new ShipmentCreationResult[] { message };
        }

        /// <summary>
        /// Start listening
        /// </summary>
        /// <remarks>
        /// When the client changes the selection, we load those entities and announce them along with the selector
        /// </remarks>
        public void StartListening()
        {
            // Disposing any earlier subscription first keeps repeated StartListening calls from
            // running two pipelines at once.
            StopListening();

            // A 100 ms throttle on the WinForms event loop collapses rapid selection changes into
            // one. Buffered messages keep only the last one. Settings are read on every message,
            // so a change to AutoCreateShipments applies to the next selection. Each result is
            // paired with the selector of the message that produced it. Work then moves to the
            // default scheduler.
            subscriptions = messenger.OfType<SelectionChangedMessage>()
                .Throttle(TimeSpan.FromMilliseconds(100), schedulerProvider.WindowsFormsEventLoop())
                .BufferUntil(messenger.OfType<AutoCreateCompletedMessage>(), schedulerProvider.WindowsFormsEventLoop())
                .Select(x => x.Last())
                .SelectMany(filterChangeMessage => Observable.Select(
                    CreateShipmentsAsync(filterChangeMessage.KeysSelector(), shippingSettings.LoadSettings().AutoCreateShipments).ToObservable(),
                    result => new
                    {
                        Result = result,
                        ShipmentSelector = filterChangeMessage.GetSelector()
                    }))
                .ObserveOn(schedulerProvider.Default())
                .Do(info =>
                {
                    // Sending the completion message also signals the BufferUntil trigger above,
                    // since that trigger watches the same messenger.
                    messenger.Send(
                        new AutoCreateCompletedMessage(
                            this,
                            info.Result,
                            info.ShipmentSelector),
                        string.Empty);
                })
                .CatchAndContinue((Exception ex) => log.Error(ex))
                .Subscribe();
        }

        /// <summary>
        /// Stop listening
        /// </summary>
        public void StopListening() => subscriptions?.Dispose();

        /// <summary>
        /// Dispose of the instance
        /// </summary>
        public void Dispose() => StopListening();

        /// <summary>
        /// Shipment details keyed by shipment ID
        /// </summary>
        private IDictionary<long, ShipmentDetails> GetDictionary(OrderEntity order)
        {
            // A null order yields an empty dictionary, so callers never receive null.
            if (order == null)
            {
                return new Dictionary<long, ShipmentDetails>();
            }

            StoreContext store = storeManager.GetStore(order.Store);

            // Each shipment's details come from the order's store context. ToDictionary throws if
            // two shipments share a ShipmentID.
            return (order?.Shipments ?? Enumerable.Empty<ShipmentEntity>())
                .ToDictionary(x => x.ShipmentID, x => store.GetShippingSettings(order, x));
        }
    }
}
