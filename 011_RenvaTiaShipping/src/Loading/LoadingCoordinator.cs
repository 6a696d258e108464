/*
 * Loads a list of IDs into ShipmentEntity objects while showing optional progress, and allows only
 * one load at a time in the process through a static single-slot gate. LoadWithOptionsAsync checks
 * the count limit, opens the progress dialog, waits up to the given delay for the gate, then calls
 * Load. Load starts the order-loading strategy and the batch strategy together on one
 * BlockingCollection and one dictionary keyed by ShipmentID. Once the limit check passes, failures
 * are logged and returned inside a ProcessingOutcome rather than thrown, and a cancelled load
 * returns an empty list.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Loading
{
    /// <summary>
    /// Load a set of shipment IDs and related order/store instantiated as ShipmentEntities
    /// </summary>
    /// <remarks>
    /// This is the entry point that should be used with any requirements to load shipments into bulk
    /// mode, shipping tiles, etc.
    /// </remarks>
    [ComponentRegistration(RegistrationScope.Self)]
    public class LoadingCoordinator : ShipmentService
    {
        private readonly IMessageHelper messageHelper;
        /// <summary>
        /// Fills the shared dictionary and adds to the pipeline that Load creates for each call.
        /// </summary>
        private readonly IShipmentLoader shippingOrdersLoadingStrategy;
        /// <summary>
        /// Runs at the same time as the order loader, on the same dictionary and pipeline.
        /// </summary>
        private readonly IShipmentBatchLoader unprocessedShipmentsLoadingStrategy;
        private readonly ILog log;
        /// <summary>
        /// Read on every load to get the filters-loaded timeout handed to the order loader.
        /// </summary>
        private readonly ShippingSettingsManager2 shippingSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public LoadingCoordinator(IMessageHelper messageHelper,
            IShipmentLoader shippingOrdersLoadingStrategy,
            IShipmentBatchLoader unprocessedShipmentsLoadingStrategy,
            Func<Type, ILog> logFactory, ShippingSettingsManager2 shippingSettings)
        {
            this.messageHelper = messageHelper;
            this.shippingOrdersLoadingStrategy = shippingOrdersLoadingStrategy;
            this.unprocessedShipmentsLoadingStrategy = unprocessedShipmentsLoadingStrategy;
            this.shippingSettings = shippingSettings;
            // GetType returns the runtime type, so a derived class logs under its own name.
            this.log = logFactory(GetType());
        }

        /// <summary>
        /// Load the given set of shipments asynchronously, with an optional wait before actually starting...
        /// </summary>
        public Task<ProcessingOutcome> LoadAsync(IEnumerable<long> shipmentIDs, ProgressDisplayOptions options,
            bool allowRemoteOrderStatus, int shipmentsLoadedForView)
        {
            // The int is turned into a wait in milliseconds for the loading gate; for example 500
            // means give up if the gate is not free within half a second.
            return LoadWithOptionsAsync(shipmentIDs, options, allowRemoteOrderStatus, TimeSpan.FromMilliseconds(shipmentsLoadedForView));
        }

        /// <summary>
        /// Load the given set of shipments asynchronously
        /// </summary>
        [SuppressMessage("SonarQube", "S2139:Exceptions should be either logged or rethrown but not both",
            Justification = "We don't want to rethrow the exception to the caller.  We need to report the exception to the user via the event args.")]
        public async Task<ProcessingOutcome> LoadWithOptionsAsync(IEnumerable<long> shipmentIDs, ProgressDisplayOptions options,
            bool allowRemoteOrderStatus, TimeSpan delay)
        {
            shipmentIDs.ThrowIfNull(nameof(shipmentIDs));

            // Materialised once so the limit check and the final join work on the same snapshot,
            // even if the source is a lazy or one-shot sequence.
            List<long> ids = shipmentIDs.ToList();
            // Checked before any dialog or gate, so an oversized request throws to the caller
            // instead of coming back as an outcome.
            if (ids.Count > ShipmentLimits.ShipmentLoaderMaxShipmentLimit)
            {
                throw new InvalidOperationException($"Cannot load more than {ShipmentLimits.ShipmentLoaderMaxShipmentLimit} shipments at once.");
            }

            bool cancelled = false;
            Dictionary<long, ShipmentEntity> loadedShipments = new Dictionary<long, ShipmentEntity>();

            try
            {
                try
                {
                    BackgroundProgress progress = new BackgroundProgress();

                    // Disposing the handle closes the dialog when loading ends, whether by
                    // success, cancel or exception.
                    using (ShowProgressDialog(options, progress))
                    {
                        // The gate is static with one slot, so a second caller waits here for up
                        // to the delay and then gets a failed outcome with no shipments.
                        if (!await shipmentsLoadingGate.WaitAsync(delay))
                        {
                            return new ProcessingOutcome(new ArgumentException("Unable to start loading shipments."), false, null, new List<ShipmentEntity>());
                        }

                        // True when either strategy saw a cancel request; the dictionary is filled
                        // in place by the strategies.
                        cancelled = await Load(ids, loadedShipments, progress, allowRemoteOrderStatus);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the strategies or the dialog end up here and are returned in
                    // the outcome, so callers must check it rather than catch.
                    log.Error(ex);
                    return new ProcessingOutcome(ex, false, null, new List<ShipmentEntity>());
                }
            }
            finally
            {
                shipmentsLoadingGate.Release();
            }

            // A cancelled load may have filled only part of the dictionary, so all of it is
            // dropped and the caller gets an empty list.
            if (cancelled)
            {
                loadedShipments.Clear();
            }

            // Join keeps the order of its outer sequence, so results follow the order of ids; an
            // ID with no matching entry adds nothing to the list.
            List<ShipmentEntity> returnedValue = ids.Join(loadedShipments, o => o, o => o.Value.OrderID, (_, x) => x.Value).ToList();

            return new ProcessingOutcome(null, cancelled, null, returnedValue);
        }

        /// <summary>
        /// Load the shipments
        /// </summary>
        private async Task<bool> Load(List<long> shipmentIDs,
            IDictionary<long, ShipmentEntity> loadedShipments,
            IProgressDisplay cancellationSource,
            bool allowRemoteOrderStatus)
        {
            // The pipeline is unbounded and lives only for this call; it is disposed after both
            // strategy tasks finish, because the await happens inside the using block.
            using (BlockingCollection<ShipmentEntity> pipeline = new BlockingCollection<ShipmentEntity>())
            {
                // Both strategies get the same dictionary and pipeline instance; the loader adds
                // shipments and completes the pipeline when it is done.
                Task<bool> loadShipmentsTask = shippingOrdersLoadingStrategy.LoadShipments(cancellationSource, shipmentIDs,
                    loadedShipments, pipeline, allowRemoteOrderStatus, shippingSettings.GetShipmentsLoaderUI().ShipmentsLoaderEnsureFiltersLoadedTimeout);
                Task<bool> unprocessedShipmentsTask = unprocessedShipmentsLoadingStrategy.LoadBatch(cancellationSource, loadedShipments, pipeline);

                // The combined bool is true if any task returned true. If a task faulted, reading
                // Result throws an AggregateException, which reaches the catch in
                // LoadWithOptionsAsync.
                return await Task.WhenAll(loadShipmentsTask, unprocessedShipmentsTask)
                    .ContinueWith(task => task.Result.Any(x => x));
            }
        }

        /// <summary>
        /// Show the progress dialog unless the caller explicitly turned it off
        /// </summary>
        private IDisposable ShowProgressDialog(ProgressDisplayOptions options, IProgressDisplay progress)
        {
            // Any option other than NeverShow shows the dialog.
            if (options != ProgressDisplayOptions.NeverShow)
            {
                return messageHelper.ShowProgressDialog("RenvaTia", "Loading Shipments...", progress, TimeSpan.FromMilliseconds(1000));
            }

            // A no-op disposable lets the caller's using block stay the same when no dialog is
            // shown.
            return Disposable.Empty;
        }

        /// <summary>
        /// Static, so the single slot is shared by every LoadingCoordinator instance, not only by
        /// one object.
        /// </summary>
        private static readonly AsyncGate shipmentsLoadingGate = new AsyncGate(1);
    }
}
