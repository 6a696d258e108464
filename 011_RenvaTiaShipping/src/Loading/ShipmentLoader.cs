/*
 * Reads orders for a list of IDs from the database in descending chunks of 100, each fetched with
 * its store, items and shipments through one shared prefetch path. Every shipment goes into the
 * caller's dictionary and a BlockingCollection. LoadShipments registers a progress item and runs
 * LoadAsync on a pool thread. LoadAsync walks the orders, reports status and percent, lets
 * ShipmentProcessor add packages, passes the shipments to AddToPipeline, then completes the
 * pipeline and records metrics. The returned bool is true when a cancel was seen, and a failure
 * completes the pipeline and fails the progress item instead of throwing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Threading;
using RenvaTia.Common.Threading;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Stores.Content;

namespace RenvaTia.Shipping.Loading
{
    /// <summary>
    /// Loads shipments from the database with their companion order and store
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class ShipmentLoader : IShipmentLoader
    {
        private readonly ShipmentProcessor shippingManager;
        private readonly OrderRepository orderRepository;
        private readonly FilterLoader filterRepository;
        private readonly Func<string, ITimerScope> createTimer;
        private readonly ILog log;
        /// <summary>
        /// Overwritten on each LoadShipments call, so its value is the one from the most recent
        /// call on this instance.
        /// </summary>
        private int ensureFiltersLoadedTimeout;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentLoader(ShipmentProcessor shippingManager,
            OrderRepository orderRepository, FilterLoader filterRepository,
            Func<string, ITimerScope> createTimer,
            Func<Type, ILog> logFactory)
        {
            this.shippingManager = shippingManager;
            this.orderRepository = orderRepository;
            this.filterRepository = filterRepository;
            this.createTimer = createTimer;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Prefetch path elements to use when fetching orders
        /// </summary>
        public static readonly Lazy<IPrefetchPath2> PrefetchPath = new Lazy<IPrefetchPath2>(() =>
        {
            // Built once on first use and then shared by every load. It pulls the store, the order
            // items with their attributes, and the shipments with each carrier's child entity, so
            // no lazy queries are needed per shipment later.
            var prefetch = new PrefetchPath2(EntityType.OrderEntity);

            prefetch.Add(OrderEntity.PrefetchPathStore);

            prefetch.Add(OrderEntity.PrefetchPathOrderItems).SubPath
                .Add(OrderItemEntity.PrefetchPathOrderItemAttributes);

            // Carrier paths hang off the shipments element; UPS, iParcel, DHL Express and FedEx
            // also pull their package collections, and Postal pulls both its Usps and Endicia
            // children.
            IPrefetchPathElement2 shipments = prefetch.Add(OrderEntity.PrefetchPathShipments);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathUps).SubPath.Add(UpsShipmentEntity.PrefetchPathPackages);
            var postalPath = shipments.SubPath.Add(ShipmentEntity.PrefetchPathPostal);
            postalPath.SubPath.Add(PostalShipmentEntity.PrefetchPathUsps);
            postalPath.SubPath.Add(PostalShipmentEntity.PrefetchPathEndicia);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathIParcel).SubPath.Add(IParcelShipmentEntity.PrefetchPathPackages);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathOnTrac);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathAsendia);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathAmazonSWA);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathAmazonSFP);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathBestRate);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathDhlExpress).SubPath.Add(DhlExpressShipmentEntity.PrefetchPathPackages);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathDhlEcommerce);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathFedEx).SubPath.Add(FedExShipmentEntity.PrefetchPathPackages);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathOther);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathInsurancePolicy);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathCustomsItems);
            shipments.SubPath.Add(ShipmentEntity.PrefetchPathValidatedAddress);

            return prefetch;
        });

        /// <summary>
        /// Load the shipments asynchronously
        /// </summary>
        [ComponentConstructor]
        public Task<bool> LoadShipments(ProgressTracker cancellationSource, List<long> shipmentIDs,
            IDictionary<long, ShipmentEntity> loadedShipments,
            BlockingCollection<ShipmentEntity> pipeline, bool allowRemoteOrderStatus, int ensureFiltersLoadedTimeout)
        {
            this.ensureFiltersLoadedTimeout = ensureFiltersLoadedTimeout;
            // The progress item is registered on the calling thread before the task starts, so it
            // appears in the dialog right away.
            ILockHandle context = cancellationSource.AddItem("Loading shipments");

            return Task.Run(() =>
            {
                context.Start();
                bool cancelled = false;

                try
                {
                    // On success, LoadAsync has already completed the pipeline itself.
                    cancelled = LoadAsync(context, shipmentIDs, loadedShipments, pipeline, allowRemoteOrderStatus);
                    context.Complete();
                }
                catch (Exception ex)
                {
                    // Completing the pipeline on failure tells the pipeline's consumers that no
                    // more items will come. The method then returns false, because no cancel was
                    // recorded.
                    pipeline.CompleteAdding();
                    context.Fail(ex);
                }

                return cancelled;
            });
        }

        /// <summary>
        /// Load the shipments
        /// </summary>
        [NDependIgnoreLongMethod]
        private bool LoadAsync(ILockHandle context, List<long> shipmentIDs,
            IDictionary<long, ShipmentEntity> loadedShipments,
            BlockingCollection<ShipmentEntity> pipeline, bool allowRemoteOrderStatus)
        {
            using (ITimerScope timer = createTimer(MetricNames.ShipmentLoaderOperation))
            {
                bool cancelled = false;

                int entityCount = 0;
                int modifiedCount = 0;
                int processed = 0;

                var total = shipmentIDs.Count;

                // The IDs are sorted in descending order and split into chunks of 100, and each
                // chunk is read with one query; for example 250 IDs become chunks of 100, 100 and
                // 50.
                var orderedKeys = shipmentIDs.OrderByDescending(key => key).InChunksOf(100);

                // Load them by store and order, that way orders are still loaded in their original batches for quicker loads
                foreach (IEnumerable<long> orderId in orderedKeys)
                {
                    // Orders are read-only copies that come with the full prefetch path. Each
                    // chunk's query runs when its inner loop starts.
                    foreach (OrderEntity order in orderRepository.GetAsReadOnly(orderId, PrefetchPath.Value))
                    {
                        if (context.IsCancelRequested())
                        {
                            cancelled = true;
                            // This break leaves only the current chunk. Later chunks are still
                            // queried, but each breaks at its first order because the cancel check
                            // comes first.
                            break;
                        }

                        // Update the context as we go
                        context.SetStatusMessage($"Loading order {processed + 1} of {total}...");

                        try
                        {
                            // Counted only for metrics; the return value says whether
                            // ShipmentProcessor changed the order's shipments.
                            bool modified = shippingManager.EnsurePackageAdded(order, allowRemoteOrderStatus);
                            if (modified)
                            {
                                modifiedCount++;
                            }

                            entityCount = AddToPipeline(context, loadedShipments, pipeline, order, entityCount);
                        }
                        catch (SqlForeignKeyException)
                        {
                            // This could happen if an order or store was deleted during the load
                            log.WarnFormat("Could not load shipments for order {0}. It was likely deleted while loading.", order.OrderID);
                        }

                        // Incremented even when the order was skipped by the catch, so progress
                        // still moves toward the total.
                        processed++;

                        // Update the context progress
                        context.SetPercentComplete(100 * processed / total);
                    }
                }

                // Marks the end of input for the pipeline's consumers; a cancelled load reaches
                // here too.
                pipeline.CompleteAdding();

                // Track Analytics
                TrackAnalytics(timer, shipmentIDs.Count, loadedShipments.Count, entityCount, modifiedCount);

                return cancelled;
            }
        }

        /// <summary>
        /// Track analytics
        /// </summary>
        private static void TrackAnalytics(ITimerScope timer, int shipmentsRequested, int shipmentsLoaded, int entitiesLoaded, int modifiedCount)
        {
            // Track analytics
            timer.RecordValue(MetricNames.ShipmentLoaderLoadedShipmentsRequested, shipmentsRequested);
            // Recorded on the timer scope before it is disposed at the end of the using block in
            // LoadAsync.
            timer.RecordValue(MetricNames.ShipmentLoaderLoadedShipmentsActual, shipmentsLoaded);
            timer.RecordValue(MetricNames.ShipmentLoaderLoadedEntities, entitiesLoaded);
            timer.RecordValue(MetricNames.ShipmentLoaderLoadedShipmentsUpdatedCount, modifiedCount);
        }

        /// <summary>
        /// Add the entities to the pipeline
        /// </summary>
        private static int AddToPipeline(ILockHandle context, IDictionary<long, ShipmentEntity> loadedShipments,
            BlockingCollection<ShipmentEntity> pipeline, OrderEntity order, int entityCount)
        {
            // The running count is passed in and returned, so the total carries across orders
            // without a field.
            foreach (ShipmentEntity shipment in order.Shipments)
            {
                // Keep track for anayltics of how many shipments address validation is important for
                if (shipment.ShipAddressValidationStatus == (int) AddressValidationStatusType.ValidationApplies)
                {
                    entityCount++;
                }

                // We never want this list to be null
                shipment.CustomsItemsLoaded = shipment.CustomsItemsLoaded || shipment.CustomsItems.Any();
                // Ensures the customs collection has a removal tracker, because a freshly loaded
                // collection may have none.
                shipment.CustomsItems.RemovedEntitiesTracker = shipment.CustomsItems.RemovedEntitiesTracker ?? new ShipmentCustomsItemCollection();

                // Add throws on a repeated ShipmentID. The per-order catch handles only
                // SqlForeignKeyException, so such an error ends the whole load through the catch
                // in LoadShipments.
                loadedShipments.Add(shipment.ShipmentID, shipment);

                // Retries every 50 ms until the item is accepted. A cancel request stops the
                // retry, which leaves this shipment in the dictionary but not in the pipeline.
                while (!pipeline.TryAdd(shipment, TimeSpan.FromMilliseconds(50)) && !context.IsCancelRequested())
                {
                    // Unable to add immediately, so wait a bit until its able to
                }
            }

            return entityCount;
        }
    }
}
