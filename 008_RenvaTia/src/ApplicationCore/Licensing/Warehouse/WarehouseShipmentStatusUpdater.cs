/*
 * Reports shipments whose processed or voided state has not yet reached the warehouse hub, sending
 * each one through the order manager and, on success, setting a flag on the shipment row so later
 * runs skip it. Each sync method wraps the caller's DbConnection in a data connection and fetches
 * at most 20 candidates, newest processed first, with their order prefetched. It then hands the
 * candidates one at a time to the matching Mark method on that same connection. The void pass only
 * selects shipments already flagged as logged shipped, so a void is reported after its shipment.
 * When the hub call does not succeed, the flag stays unset and the shipment is fetched again on a
 * later run.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Warehouse.Orders;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Sends processed and voided shipment information to the warehouse hub
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class WarehouseShipmentStatusUpdater : WarehouseSyncBase
    {
        private readonly OrderManager orderClient;
        private readonly ConnectionManager2 connectionManager;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseShipmentStatusUpdater(OrderManager orderClient, ConnectionManager2 connectionManager, Func<Type, ILog> logFactory)
        {
            this.orderClient = orderClient;
            this.connectionManager = connectionManager;
            // The logger is created for the runtime type, so a subclass logs under its own name.
            this.log = logFactory(GetType());
        }

        /// <summary>
        /// Send shipments to the warehouse
        /// </summary>
        public async Task SyncProcessedShipmentsAsync(DbConnection con, CancellationToken token)
        {
            // The adapter wraps the connection the caller passed in and is disposed when this
            // block ends.
            using (DataConnection conHandle = connectionManager.CreateAdapterForConnection(con))
            {
                QueryFactory queryFactory = new QueryFactory();
                // The inner join and the non-null HubOrderID filter limit this to shipments whose
                // order is known to the hub. Limit(20) caps one run, and rows flagged in this run
                // drop out of the next fetch.
                EntityQuery<ShipmentEntity> query = queryFactory.Shipment
                    .From(QueryTarget.InnerJoin(queryFactory.Order).On(ShipmentFields.OrderID == OrderFields.OrderID))
                    .Where(ShipmentFields.Processed == true)
                    .AndWhere(ShipmentFields.Voided == false)
                    .AndWhere(ShipmentFields.LoggedShippedToHub == false)
                    .AndWhere(OrderFields.HubOrderID.IsNotNull())
                    .WithPath(ShipmentEntity.PrefetchPathOrder)
                    .OrderBy(ShipmentFields.ProcessedDate.Descending())
                    .Limit(20);

                EntityCollection<ShipmentEntity> shipments = new EntityCollection<ShipmentEntity>();

                try
                {
                    await conHandle.FetchQueryAsync(query, shipments, token).ConfigureAwait(false);

                    foreach (ShipmentEntity shipment in shipments)
                    {
                        // Cancellation is checked only between shipments, and the loop ends
                        // without throwing. Shipments already uploaded keep their flag.
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }

                        // The shipment's own OnlineShipmentID is passed as the online id.
                        await MarkShippedToHubAsync(shipment, shipment.OnlineShipmentID, conHandle).ConfigureAwait(false);
                    }
                }
                catch (Exception ex)
                {
                    // This logs failures from both the fetch and the uploads, and the bare throw
                    // keeps the original stack trace.
                    log.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Attempt to upload a single shipment
        /// </summary>
        public async Task MarkShippedToHubAsync(ShipmentEntity shipment, string onlineId, DataConnection conHandle)
        {
            // If the order has no hub id, nothing is sent and no flag is set.
            if (shipment.Order.HubOrderID != null)
            {
                // OrderManager's names for the hub's calls: LogShipmentToHub -> UploadShipment (shipment, hub order, online id)
                OperationResult result = await orderClient.UploadShipment(shipment, shipment.Order.HubOrderID.Value, onlineId).ConfigureAwait(false);

                if (result.IsSuccess)
                {
                    // This entity has only LoggedShippedToHub set. UpdateEntitiesDirectly writes
                    // that one field to the row matching the ShipmentID predicate, without saving
                    // the fetched entity.
                    ShipmentEntity postedUploadShipment = new ShipmentEntity { LoggedShippedToHub = true };
                    conHandle.UpdateEntitiesDirectly(postedUploadShipment,
                        new RelationPredicateBucket(ShipmentFields.ShipmentID == shipment.ShipmentID));
                }
            }
        }

        /// <summary>
        /// Send voided shipments to the warehouse
        /// </summary>
        public async Task SyncVoidedShipmentsAsync(DbConnection con, CancellationToken token)
        {
            using (DataConnection conHandle = connectionManager.CreateAdapterForConnection(con))
            {
                QueryFactory queryFactory = new QueryFactory();
                // Unlike the processed query, this one has no order join and no HubOrderID filter.
                // Shipments without a hub order are skipped by the check in MarkVoidedToHubAsync
                // instead.
                EntityQuery<ShipmentEntity> query = queryFactory.Shipment
                    .Where(ShipmentFields.Voided == true)
                    .AndWhere(ShipmentFields.LoggedShippedToHub == true)
                    .AndWhere(ShipmentFields.LoggedVoidToHub == false)
                    .WithPath(ShipmentEntity.PrefetchPathOrder)
                    .OrderBy(ShipmentFields.ProcessedDate.Descending())
                    .Limit(20);

                EntityCollection<ShipmentEntity> shipments = new EntityCollection<ShipmentEntity>();
                // There is no try/catch here, so fetch or upload errors propagate to the caller
                // without being logged.
                await conHandle.FetchQueryAsync(query, shipments, token).ConfigureAwait(false);

                foreach (ShipmentEntity shipment in shipments)
                {
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    await MarkVoidedToHubAsync(shipment, conHandle).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Attempt to upload the void information for shipment
        /// </summary>
        public async Task MarkVoidedToHubAsync(ShipmentEntity shipment, DataConnection conHandle)
        {
            if (shipment.Order.HubOrderID != null)
            {
                // VoidShipmentInHub -> UpdateShipmentStatus (shipment id, hub order, online id), OrderManager's name for it
                OperationResult result = await orderClient.UpdateShipmentStatus(shipment.ShipmentID, shipment.Order.HubOrderID.Value, shipment.OnlineShipmentID).ConfigureAwait(false);

                if (result.IsSuccess)
                {
                    // Setting LoggedVoidToHub on just this row removes the shipment from later
                    // void queries.
                    ShipmentEntity postedUploadShipment = new ShipmentEntity { LoggedVoidToHub = true };
                    conHandle.UpdateEntitiesDirectly(postedUploadShipment,
                        new RelationPredicateBucket(ShipmentFields.ShipmentID == shipment.ShipmentID));
                }
            }
        }
    }
}
