/*
 * Pushes shipment details and online status changes for an order to a generic module store's
 * remote client. Each operation loads the order's client, asks an order grouper (chosen by the
 * store's type code) for the identifiers to act on, and calls the client once per identifier in
 * rounds of four. A failed response raises GenericStoreException. Status updates are queued on a
 * unit of work as a partial order save, which UpdateOnlineStatusAsync commits itself and
 * QueueOnlineStatusUpdateAsync leaves to its caller. The resource mediator is created on first use
 * and cached, and the grouper field is replaced on every identifier lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.Collections;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Stores.Orders.Combine;
using RenvaTia.Templates.Tokens;
using log4net;

namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Sends shipment and status updates for a generic module store
    /// </summary>
    public partial class GenericModuleStore
    {
        static readonly ILog log = LogManager.GetLogger(typeof(GenericModuleStore));

        /// <summary>
        /// Stays null until GetStatusProvider first runs, which creates it from the gateway and
        /// reuses it for later calls on this instance.
        /// </summary>
        private GenericModuleResourceMediator resource;
        /// <summary>
        /// Overwritten by each ExtractIdentifiers call, so it holds whichever grouper was resolved
        /// most recently.
        /// </summary>
        private IOrderGrouper<string> combiner;
        private readonly GenericModuleStoreEntity store;

        /// <summary>
        /// Gets the store being dealt with
        /// </summary>
        protected GenericModuleStoreEntity GetStore() => store;

        /// <summary>
        /// Gets the status provider for the store
        /// </summary>
        protected GenericModuleResourceMediator GetStatusProvider() => resource ?? (resource = GetGateway().CreateResourceMediator());

        /// <summary>
        /// Gets the module for the store
        /// </summary>
        protected GenericStoreModule GetGateway() => downloaderFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public GenericModuleStore(GenericModuleStoreEntity store)
        {
            this.store = store;
            // The cast throws InvalidCastException if the lookup returns a non-null object that is
            // not a GenericStoreModule.
            downloaderFactory = (GenericStoreModule) StoreShipSettingsLookup.GetStoreType(store);
        }

        /// <summary>
        /// Starts a (shipment) download for the given order
        /// </summary>
        public async Task ProcessShipmentByIdAsync(long orderID)
        {
            // A missing shipment is only logged, so callers get no error for an order without one.
            ShipmentEntity shipment = ShipmentTypeManager2.GetShipment(orderID);

            if (shipment == null)
            {
                log.InfoFormat("Cannot download o#{0} as there is no shipment for it", orderID);
                return;
            }

            await ProcessShipmentAsync(shipment).ConfigureAwait(false);
        }

        /// <summary>
        /// Starts a (shipment) download for the given shipment
        /// </summary>
        public async Task ProcessShipmentAsync(ShipmentEntity shipment)
        {
            // Only processed shipments that are not voided are sent.
            if (!shipment.Processed || shipment.Voided)
            {
                log.InfoFormat("Cannot download o#{0} as it is not processed or has been voided", shipment.ShipmentID);
                return;
            }

            // Uses the shipment's related order when present, otherwise loads it by OrderID.
            OrderEntity order = shipment.Order ?? (OrderEntity) OrderLoader.GetEntity(shipment.OrderID);
            // Manual orders whose combine/split status is None are skipped.
            if (order.CombineSplitStatus == CombineSplitStatusType.None && order.IsManual)
            {
                log.InfoFormat("Not downloading combined or split manual o#{0}", order.OrderID);
                return;
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // The client is loaded for the order's StoreID, not from this instance's store
                // field.
                GenericModuleClient downloader = scope.Resolve<IGenericModuleStoreLoader>().LoadStoreClient(order.StoreID);

                IEnumerable<string> identifiers = await ExtractIdentifiers(order).ConfigureAwait(false);
                OperationResult[] allResponses = null;

                // Execute the tasks in batches to limit how many concurrent calls are made
                foreach (IEnumerable<string> idChunk in identifiers.Chunk(4))
                {
                    // Select is lazy, so the uploads start only when Task.WhenAll enumerates this
                    // chunk. That limits the work to four calls at a time; for example, 10
                    // identifiers run as rounds of 4, 4 and 2.
                    IEnumerable<Task<OperationResult>> downloadTasks = idChunk
                        .Select(x => downloader.UploadShipmentDetails(order, x, shipment));

                    // Each round replaces allResponses, so after the loop it holds the results of
                    // the round awaited last.
                    allResponses = await Task.WhenAll(downloadTasks).ConfigureAwait(false);
                }

                // allResponses is still null when no identifiers were returned, so no exception is
                // thrown in that case.
                if (allResponses != null && allResponses.Any(x => x.Failure))
                {
                    throw new GenericStoreException($"Did not get a response from server for order {order.OrderNumber}. Try importing again.");
                }
            }
        }

        /// <summary>
        /// Starts a (status) download for the given order
        /// </summary>
        public async Task UpdateOnlineStatusAsync(long orderID, object data, string notes)
        {
            UnitOfWork2 unitOfWork = new ManagedConnectionUnitOfWork2();

            // If queueing throws on a failed response, the commit below is never reached and
            // nothing is saved.
            await QueueOnlineStatusUpdateAsync(orderID, data, notes, unitOfWork).ConfigureAwait(false);

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                await unitOfWork.CommitAsync(adapter).ConfigureAwait(false);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Starts a (status) download for the given order
        /// </summary>
        public async Task QueueOnlineStatusUpdateAsync(long orderID, object onlineStatusCode, string notes, UnitOfWork2 unitOfWork)
        {
            // An order that cannot be found is logged as a warning, and nothing is queued for it.
            OrderEntity order = (OrderEntity) OrderLoader.GetEntity(orderID);
            if (order == null)
            {
                log.WarnFormat("Trying to download by ID, but we can't find it, order {0}", orderID);
                return;
            }

            // Manual orders are skipped unless their combine/split status counts as combined.
            if (order.IsManual && !order.CombineSplitStatus.IsCombined())
            {
                log.InfoFormat("Not downloading combined or split manual o#{0}", order.OrderID);
                return;
            }

            // When notes is null, each call receives an empty string instead of token-processed
            // notes for this order.
            string orderNumberToken = notes == null ? "" : TokenProcessor2.ProcessTokenValue(notes, orderID, true);
            OperationResult[] responses = null;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                GenericModuleClient downloader = scope.Resolve<IGenericModuleStoreLoader>().LoadStoreClient(order.StoreID);

                IEnumerable<string> identifiers = await ExtractIdentifiers(order).ConfigureAwait(false);

                // Execute the tasks in batches to limit how many concurrent calls are made
                foreach (IEnumerable<string> idChunk in identifiers.Chunk(4))
                {
                    IEnumerable<Task<OperationResult>> downloadTasks = idChunk
                        .Select(x => downloader.UpdateOrderStatus(order, x, onlineStatusCode, orderNumberToken));

                    responses = await Task.WhenAll(downloadTasks).ConfigureAwait(false);
                }
            }

            // This check runs before the order update is queued, so a failed call leaves the
            // stored status unchanged.
            if (responses != null && responses.Any(x => x.Failure))
            {
                throw new GenericStoreException($"Did not get a response from server for order {order.OrderNumber}. Try importing again.");
            }

            // Setting IsNew to false makes the save update the existing order row, writing only
            // the status code and its description.
            OrderEntity orderUpdate = new OrderEntity(orderID)
            {
                IsNew = false,
                OnlineStatusCode = onlineStatusCode,
                OnlineStatus = GetStatusProvider().GetOnlineStatusDescription(onlineStatusCode)
            };

            // The change is only queued here. It is written when the caller commits the unit of
            // work.
            unitOfWork.AddForSave(orderUpdate);
        }

        /// <summary>
        /// Extracts the identifiers (order number, customer number, etc) to be searched
        /// for based off of the store's configuration.
        /// </summary>
        private async Task<IEnumerable<string>> ExtractIdentifiers(OrderEntity order)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // Uses a grouper registered under the store's type code when one exists, and
                // otherwise falls back to the order-number search provider.
                if (scope.IsRegisteredWithKey<IOrderGrouper<string>>(((StoreEntity) GetStore()).StoreTypeCode))
                {
                    combiner = scope.ResolveKeyed<IOrderGrouper<string>>(((StoreEntity) GetStore()).StoreTypeCode);
                }
                else
                {
                    combiner = scope.Resolve<OrderNumberCombineSearchProvider>();
                }

                // The await sits inside the using block, so the lifetime scope is not disposed
                // until the grouper has finished.
                return await combiner.GroupOrdersAsync(order);
            }
        }
    }
}
