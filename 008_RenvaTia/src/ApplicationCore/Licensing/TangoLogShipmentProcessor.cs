/*
 * Sends processed shipments to the Tango web client to obtain a license, then records the result
 * through the warehouse sync. The shipments come from a static queue that callers fill through
 * Bind and that a database query refills. Begin starts a background loop that runs one pass, then
 * waits up to a minute or until shipmentProcessedSource completes, and repeats until Dispose
 * cancels the token. Each pass needs a global database lock, so only a holder of that lock drains
 * the queue, then syncs processed and voided shipments and submits pending telemetry.
 */
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using Selteza.Shared.Data;
using log4net;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.ApplicationCore.Licensing.TangoRequests;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.HubTelemetry;
using RenvaTia.Shipping;
using RenvaTia.Stores;
using System.Linq;
using System.Collections.Concurrent;
using Selteza.Shared.Utility;
using System.Data.Common;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Encapsulates the process of logging telemetry information about a shipment after it is processed.
    /// </summary>
    // An IRunnable: the main window begins it after logon
    [ComponentRegistration(ComponentLifetime.Self, SingleInstance = true, Service = typeof(IRunnable)), ComponentOrder(typeof(IRunnable), int.MaxValue)]
    public class TangoLogShipmentProcessor : IRunnable, IDisposable, IStoreShipmentBinder
    {
        const string EventName = "TangoLogShipmentProcessorRunning";
        /// <summary>
        /// Wait in milliseconds between passes of RunWork: 60000 ms is one minute.
        /// </summary>
        const int period = 60000;

        static readonly ILog log = LogManager.GetLogger(typeof(TangoLogShipmentProcessor));
        /// <summary>
        /// Static, so every instance shares one queue. Items are taken in FIFO order because
        /// BlockingCollection defaults to a ConcurrentQueue.
        /// </summary>
        static readonly BlockingCollection<(StoreEntity store, ShipmentEntity shipment)>
            shipmentsToProcess = new BlockingCollection<(StoreEntity store, ShipmentEntity shipment)>();
        /// <summary>
        /// Guards Bind's duplicate check and its add as one step, so two callers cannot both
        /// enqueue the same ShipmentID.
        /// </summary>
        static readonly object lockObject = new object();

        private readonly ConnectionManager connectionManager;
        private readonly ShipmentService shipmentService;
        private readonly OrderSaver orderSaver;
        private readonly ConnectionManager2 dataConnectionFactory;
        private readonly ITangoWebClient tangoWebClient;
        private readonly DatabaseLock databaseLock;
        private readonly WarehouseSyncBase warehouseSync;

        private CancellationTokenSource tangoMonitorCancellationTokenSource;
        private CancellationToken cancellationToken;

        /// <summary>
        /// Completing this task cuts the current wait in RunWork short and starts the next pass
        /// early. RunWork replaces it before each wait and nulls it afterward.
        /// </summary>
        private TaskCompletionSource<Unit> shipmentProcessedSource = new TaskCompletionSource<Unit>();

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public TangoLogShipmentProcessor(ITangoWebClient tangoWebClient,
            ConnectionManager connectionManager,
            ShipmentService shipmentService,
            OrderSaver orderSaver,
            ConnectionManager2 dataConnectionFactory,
            DatabaseLock databaseLock,
            WarehouseSyncBase warehouseSync)
        {
            this.databaseLock = databaseLock;
            this.connectionManager = connectionManager;
            this.shipmentService = shipmentService;
            this.orderSaver = orderSaver;
            this.dataConnectionFactory = dataConnectionFactory;
            this.tangoWebClient = tangoWebClient;
            this.warehouseSync = warehouseSync;
        }

        /// <summary>
        /// Executed when the window is loaded
        /// </summary>
        public void Begin()
        {
            // A token is reused until it has been cancelled. After Dispose, calling Begin again
            // creates a fresh source, so the loop can restart.
            if (tangoMonitorCancellationTokenSource == null || cancellationToken.IsCancellationRequested)
            {
                tangoMonitorCancellationTokenSource = new CancellationTokenSource();
                cancellationToken = tangoMonitorCancellationTokenSource.Token;
            }

            // If the token is already cancelled when Task.Run is called, the delegate is not
            // started.
            Task.Run(() => RunWork().ConfigureAwait(false), cancellationToken);
        }

        /// <summary>
        /// Executed when the component is disposed
        /// </summary>
        public void End()
        {
            Dispose();
        }

        /// <summary>
        /// Run Work
        /// </summary>
        private async Task RunWork()
        {
            // Any exception from a pass is logged and the loop continues, so one bad pass does not
            // stop monitoring.
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    await ProcessShipmentsAsync().ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    log.Error($"An error occured while processing tango events.", ex);
                }

                shipmentProcessedSource = new TaskCompletionSource<Unit>();
                // Task.WhenAny does not throw when the delay is cancelled. The loop then exits
                // through the token check at the top rather than by an exception.
                await Task.WhenAny(Task.Delay(period, cancellationToken), shipmentProcessedSource.Task).ConfigureAwait(false);
                shipmentProcessedSource = null;
            }
        }

        /// <summary>
        /// Finds unprocessed shipments and logs the shipment creation to tango
        /// </summary>
        public async Task ProcessShipmentsAsync()
        {
            // Skips the whole pass while the busy form holds locks, and queued shipments stay in
            // the queue for a later pass.
            if (connectionManager == null || BusyForm.HasActiveLocks)
            {
                return;
            }

            using (DbConnection conn = connectionManager.CreateConnection())
            {
                // Tries for only 10 ms. If another connection holds the named lock, IsLockHeld is
                // false and this pass returns at once, so passes do not run alongside one another.
                using (IDisposable mutex = databaseLock.GetLock(conn, RenvaTia.Properties.Resources.GlobalTangoLogShipmentProcessorMutex, TimeSpan.FromMilliseconds(10)))
                {
                    if (!databaseLock.IsLockHeld())
                    {
                        return;
                    }

                    try
                    {
                        // Drains the queue, then refills it from the database. It repeats while
                        // the query still adds shipments, or when Bind added more during the pass.
                        do
                        {
                            await LogShipmentToTango(conn).ConfigureAwait(false);
                            await AddMissedShipments(conn).ConfigureAwait(false);
                        } while (shipmentsToProcess.Any() && !cancellationToken.IsCancellationRequested);

                        if (!cancellationToken.IsCancellationRequested)
                        {
                            // WarehouseSyncBase's members are called by WarehouseShipmentStatusUpdater's names (Upload* before)
                            await warehouseSync.SyncProcessedShipmentsAsync(conn, cancellationToken).ConfigureAwait(false);
                            await warehouseSync.SyncVoidedShipmentsAsync(conn, cancellationToken).ConfigureAwait(false);
                        }

                        // Runs even when cancelled and receives the token; failures land in the
                        // same catch as the shipment work.
                        await TelemetryClient.SubmitPendingAsync(cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        log.Error("An error occured while tracking shipments.", ex);
                    }
                }
            }
        }

        /// <summary>
        /// The the shipment to queue for processing
        /// </summary>
        public void Bind(StoreEntity store, ShipmentEntity shipment)
        {
            lock (lockObject)
            {
                // Duplicates are found by ShipmentID, not by reference, so a shipment bound by a
                // caller and again by AddMissedShipments is queued once.
                if (!shipmentsToProcess.Any(s => s.shipment.ShipmentID == shipment.ShipmentID))
                {
                    // TryAdd on this unbounded collection does not block.
                    shipmentsToProcess.TryAdd((store, shipment));
                }
            }
        }

        /// <summary>
        /// Get the next shipment to process
        /// </summary>
        public bool TryDequeue(out (StoreEntity store, ShipmentEntity shipment) shipment)
        {
            lock (lockObject)
            {
                // Returns false when the queue is empty, which ends the while loop in
                // LogShipmentToTango.
                return shipmentsToProcess.TryTake(out shipment);
            }
        }

        /// <summary>
        /// Log the shipment in tango then save the result to the warehouse
        /// </summary>
        private async Task LogShipmentToTango(DbConnection connection)
        {
            // An item is removed before the cancellation and failure checks. A return at either
            // point drops that one item from the queue and leaves any later items for the next
            // pass.
            while (TryDequeue(out var storeAndShipmentToProcess))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    // If cancelled, stop
                    return;
                }

                ShipmentEntity shipment = storeAndShipmentToProcess.shipment;

                // Do runs only on success, and OnFailure logs the error unless shutdown is under
                // way.
                Result2<string> result = tangoWebClient.RequestLicense(connection, storeAndShipmentToProcess.store, shipment)
                    .Do(x => log.InfoFormat("Processed shipment with if of {0}", shipment.ShipmentID))
                    .OnFailure(ex => LogTrackingError(ex, shipment.ShipmentID));

                // One failure stops the drain for this pass rather than trying the rest.
                if (result.Failure)
                {
                    return;
                }

                using (DataConnection adapter = dataConnectionFactory.CreateAdapterForConnection(connection))
                {
                    // Checked again after the web request, so the result is not written once
                    // cancellation is requested.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        return;
                    }

                    // result.Value, the string from the license request, is what the warehouse
                    // sync stores against the shipment.
                    await warehouseSync.MarkShippedToHubAsync(shipment, result.Value, adapter).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Log an error for a shipment that could not be tracked
        /// </summary>
        private void LogTrackingError(Exception ex, long shipmentId)
        {
            // Errors raised during shutdown are not logged.
            if (!cancellationToken.IsCancellationRequested)
            {
                // We don't want to log an error indicating we couldn't track a shipment if the cancellation
                // was requested (ie. renvatia is exiting)
                log.Error(string.Format("Skipping tracking of shipment with id of {0} due to error.", shipmentId), ex);
            }
        }

        /// <summary>
        /// Look for shipments that are not in RenvaTia' shipment process queue
        /// </summary>
        private async Task AddMissedShipments(DbConnection connection)
        {
            using (DataConnection adapter = dataConnectionFactory.CreateAdapterForConnection(connection))
            {
                // Selects processed, unvoided shipments that have a shipment type and no
                // OnlineShipmentID (null or empty). It takes at most 20, newest ProcessedDate
                // first, and prefetches each one's Order.
                var query = new QueryFactory()
                    .Shipment
                    .Where(ShipmentFields.OnlineShipmentID.IsNull()
                        .Or(ShipmentFields.OnlineShipmentID == string.Empty))
                    .AndWhere(ShipmentFields.Processed == true)
                    .AndWhere(ShipmentFields.Voided == false)
                    .AndWhere(ShipmentFields.ShipmentType != ShipmentTypeCode.None)
                    .WithPath(ShipmentEntity.PrefetchPathOrder)
                    .OrderBy(ShipmentFields.ProcessedDate.Descending())
                    .Limit(20);

                EntityCollection<ShipmentEntity> unprocessedShipments = new EntityCollection<ShipmentEntity>();
                await adapter.FetchQueryAsync(query, unprocessedShipments, cancellationToken).ConfigureAwait(false);

                foreach (ShipmentEntity shipment in unprocessedShipments)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        break;
                    }

                    // Each fetched shipment is normalized before it is queued.
                    shipmentService.Normalize(shipment);

                    // The prefetch loads only the Order. The store is loaded by StoreID only when
                    // the order does not already carry one, so Bind always gets a store.
                    if (shipment.Order.Store == null)
                    {
                        shipment.Order.Store = orderSaver.LoadStore(shipment.Order.StoreID);
                    }

                    // A shipment already in the queue is skipped by Bind's ID check.
                    Bind(shipment.Order.Store, shipment);
                }
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() => tangoMonitorCancellationTokenSource?.Cancel(true);
    }
}
