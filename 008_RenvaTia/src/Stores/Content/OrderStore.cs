/*
 * Loads orders, their items and their latest shipments from the database, either by delegating to
 * the static OrderTotalCalculator or by building LLBLGen QuerySpec queries directly. Async methods
 * that take a DataConnection run on the caller's adapter and leave disposing it to the caller. The
 * others open their own adapter, from the injected ConnectionManager2 or from
 * DataConnection2.Create, and dispose it before returning. The injected entity repository is only
 * used to attach an order to a fetched shipment.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System;
using Autofac.Features.Indexed;
using Selteza.Shared;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Repository for loading orders from database
    /// </summary>
    public class OrderStore : ContentLoader
    {
        /// <summary>
        /// Supplies adapters to methods that open their own connection; methods handed a
        /// DataConnection do not use it.
        /// </summary>
        readonly ConnectionManager2 connectionProvider;
        /// <summary>
        /// Read only by GetShipmentWithOptionsAsync, to fill in Shipment.Order when prefetchOrder
        /// is set.
        /// </summary>
        readonly IEntityRepository entityCache;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderStore(ConnectionManager2 connectionProvider, IEntityRepository entityCache)
        {
            this.entityCache = entityCache;
            this.connectionProvider = connectionProvider;
        }

        /// <summary>
        /// Ensure the order of the given shipment is loaded
        /// </summary>
        public void ProcessShipment(ShipmentEntity shipment)
        {
            // This and the next few synchronous members pass straight through to the static
            // OrderTotalCalculator and use none of this store's fields.
            OrderTotalCalculator.EnsureShipmentOrderLoaded(shipment);
        }

        /// <summary>
        /// Loads the details of the order
        /// </summary>
        public void ProcessOrder(OrderEntity order)
        {
            OrderTotalCalculator.LoadOrderDetails(order);
        }

        /// <summary>
        /// Returns the total for an order
        /// </summary>
        public decimal CalculateTotal(OrderEntity order)
        {
            return OrderTotalCalculator.CalculateTotal(order);
        }

        /// <summary>
        /// Fetches an OrderEntity
        /// </summary>
        public OrderEntity GetOrder(long Id)
        {
            return OrderTotalCalculator.GetOrderWithRelatedData(Id);
        }
        /// <summary>
        /// Fetch Order Async
        /// </summary>
        public async Task<OrderEntity> FetchOrderAsync(IPredicate orderPredicate, IEnumerable<IPrefetchPathElement2> prefetches)
        {
            // The using block ends only after the awaited fetch completes, so the query never runs
            // on a disposed adapter.
            using (DataConnection adapter = connectionProvider.CreateAdapter())
            {
                return await FetchOrderOnConnectionAsync(orderPredicate, adapter, prefetches).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Fetch Order Async
        /// </summary>
        public async Task<OrderEntity> FetchOrderOnConnectionAsync(IPredicate orderPredicate, DataConnection adapter, IEnumerable<IPrefetchPathElement2> prefetches)
        {
            QueryFactory factory = new QueryFactory();
            // The caller's predicate is the only filter, and no ordering is applied, so if it
            // matches several orders, which one is returned is not fixed.
            EntityQuery<OrderEntity> query = factory.Order.Where(orderPredicate);
            // Each prefetch element is chained with WithPath so related entities load with the
            // order; an empty sequence fetches just the order row.
            foreach (IPrefetchPathElement2 prefetch in prefetches)
            {
                query = query.WithPath(prefetch);
            }

            return await adapter.FetchFirstAsync(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetch an Order
        /// </summary>
        public OrderEntity GetOrderWithPrefetch(long orderID, IPrefetchPath2 path)
        {
            // Wraps the single ID in a one-element array to reuse the batch fetch; FirstOrDefault
            // gives null when no order has that ID.
            return GetOrdersWithPrefetch(new[] { orderID }, path).FirstOrDefault();
        }

        /// <summary>
        /// Fetch an Order Async
        /// </summary>
        public async Task<OrderEntity> GetOrderWithPrefetchAsync(long orderID, DataConnection adapter, IEnumerable<IPrefetchPathElement2> prefetches)
        {
            // Builds an equality predicate on OrderID and reuses the shared fetch on the caller's
            // adapter.
            return await FetchOrderOnConnectionAsync(OrderFields.OrderID == orderID, adapter, prefetches).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Fetch a single order
        /// </summary>
        public Task<OrderEntity> GetOrderAsync(long orderID, DataConnection adapter)
        {
            // No prefetch paths are added, so only the order row itself is loaded.
            EntityQuery<OrderEntity> query = new QueryFactory().Order.Where(OrderFields.OrderID == orderID);
            // The task is returned without awaiting, so the caller must keep the adapter open
            // until it has awaited the result.
            return adapter.FetchFirstAsync(query);
        }
        
        /// <summary>
        /// Fetch the orders with the given IDs
        /// </summary>
        public async Task<IEnumerable<OrderEntity>> GetOrdersAsync(IEnumerable<long> ids, DataConnection adapter)
        {
            // One IN query over all IDs; an ID listed twice still matches its order once.
            var query = new QueryFactory().Order.Where(InPredicateProducers.In(OrderFields.OrderID, ids));
            var orders = await adapter.FetchQueryAsync(query).ConfigureAwait(false);

            return orders.OfType<OrderEntity>();
        }

        /// <summary>
        /// Fetch an order
        /// </summary>
        public Task<OrderEntity> GetOrderByIdAsync(long orderID, DataConnection adapter)
        {
            // Builds the same query as GetOrderAsync.
            var query = new QueryFactory().Order.Where(OrderFields.OrderID == orderID);
            return adapter.FetchFirstAsync(query);
        }

        /// <summary>
        /// Fetch all orders with the given IDs
        /// </summary>
        public IEnumerable<OrderEntity> GetOrdersWithPrefetch(IEnumerable<long> ids, IPrefetchPath2 path)
        {
            // Only path is checked here; ids is enumerated once, by ToArray below.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(path, nameof(path));

            OrderCollection orders = new OrderCollection();

            // Opens its own adapter through DataConnection2.Create rather than the injected
            // connectionProvider.
            using (var adapter = DataConnection2.Create(false))
            {

                // The range predicate selects orders whose ID is in the array, e.g. ids {5, 9}
                // loads orders 5 and 9 plus the entities named by path into the collection.
                adapter.FetchEntityCollection(orders,
                    new RelationPredicateBucket(new FieldCompareRangePredicate(OrderFields.OrderID, null, ids.ToArray())), path);
            }

            // Returned after the adapter is disposed; the fetch has already filled the collection.
            return orders;
        }


        /// <summary>
        /// Fetch the most recent shipment attached to the given order ID
        /// </summary>
        public ShipmentEntity GetShipment(long orderID, bool includeReturn)
        {
            return OrderTotalCalculator.GetLatestProcessedShipment(orderID, includeReturn);
        }

        /// <summary>
        /// Fetch the latest processed shipment for the given order
        /// </summary>
        public Task<ShipmentEntity> GetShipmentAsync(long orderID, bool includeReturn)
        {
            // prefetchOrder is passed as false, so this call leaves the shipment's Order unset.
            return GetShipmentWithOptionsAsync(orderID, false, includeReturn);
        }

        /// <summary>
        /// Fetch the latest processed, non-voided shipment for the given order, optionally prefetching the order.
        /// </summary>
        public async Task<ShipmentEntity> GetShipmentWithOptionsAsync(long orderID, bool prefetchOrder, bool includeReturn)
        {
            using (DataConnection adapter = connectionProvider.CreateAdapter())
            {
                // Keeps processed, non-voided shipments of the order, newest ProcessedDate first,
                // so the first row fetched is the latest.
                var query = new QueryFactory().Shipment
                    .Where(ShipmentFields.OrderID == orderID)
                    .AndWhere(ShipmentFields.Processed == true)
                    .AndWhere(ShipmentFields.Voided == false)
                    .OrderBy(ShipmentFields.ProcessedDate.Descending());

                if (!includeReturn)
                {
                    // The return-shipment filter is added only when returns are excluded.
                    query = query.Where(ShipmentFields.ReturnShipment == false);
                }

                ShipmentEntity shipment = await adapter.FetchFirstAsync(query).ConfigureAwait(false);

                // With no matching shipment, the order lookup is skipped and null is returned.
                if (prefetchOrder && shipment != null)
                {
                    // The order comes from the entity repository by ID, not from this adapter.
                    shipment.Order = await entityCache.GetEntityAsync<OrderEntity>(orderID).ConfigureAwait(false);
                }

                return shipment;
            }
        }

        /// <summary>
        /// Returns the order items for the given order
        /// </summary>
        public IEnumerable<IOrderItemEntity> GetOrderItems(IOrderEntity order)
        {
            // Items already on the order are returned without a database call; an order with none
            // loaded queries the database on every call.
            if (order.OrderItems.Any())
            {
                return order.OrderItems;
            }

            var factory = new QueryFactory();
            EntityQuery<OrderItemEntity> query = factory.OrderItem.Where(OrderItemFields.OrderID == order.OrderID);

            using (DataConnection adapter = connectionProvider.CreateAdapter())
            {
                // FetchQuery runs before the adapter is disposed, and OfType exposes the fetched
                // items as IOrderItemEntity.
                return adapter.FetchQuery(query).OfType<IOrderItemEntity>();
            }
        }
    }
}
