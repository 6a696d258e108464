/*
 * Computes order totals from item lines, attribute prices and non-shipping charges, and loads or
 * deletes the order data those totals depend on. Loading goes through FetchOrderDetails, which
 * only queries item, charge and attribute collections that are still empty, so callers can pass
 * partly loaded orders. Each delete-by-ID method looks the entity up through OrderLoader and logs
 * a warning instead of throwing when it is absent. The charge and item deletes then call
 * RecalculateOrderTotal before committing, so the saved OrderTotal reflects the removal. The async
 * helpers copy notes and shipments onto an order by marking the fetched entities as new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Shipping.ShipSense.Hashing;
using RenvaTia.Stores;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Provides functionality around loading entities with data
    /// </summary>
    public static class OrderTotalCalculator
    {
        /// <summary>
        /// Shared logger; only the delete-by-ID methods write to it, each time a lookup comes back
        /// null.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(OrderTotalCalculator));

        /// <summary>
        /// Gets the newest shipment matching the provided criteria for the loaded order associated with the shipment with
        /// the passed in order ID.
        /// </summary>
        public static ShipmentEntity GetLatestProcessedShipment(long orderID, bool includeReturns)
        {
            // Keeps processed, non-voided shipments, and keeps return shipments only when
            // includeReturns is true. Ascending ProcessedDate plus LastOrDefault picks the newest
            // one, or null if nothing qualifies.
            ShipmentEntity latestShipment = OrderLoader.GetRelatedEntities(orderID, EntityType.ShipmentEntity)
                .Cast<ShipmentEntity>()
                .Where(s => s.Processed && !s.Voided && (includeReturns || !s.ReturnShipment))
                .OrderBy(s => s.ProcessedDate)
                .LastOrDefault();

            if (latestShipment != null)
            {
                // The order is loaded separately and attached to the shipment, so callers can use
                // shipment.Order without another lookup; if it cannot be found, the result is null
                // rather than a shipment without its order.
                OrderEntity order = (OrderEntity) OrderLoader.GetEntity(latestShipment.OrderID);

                if (order == null)
                {
                    return null;
                }

                latestShipment.Order = order;
                return latestShipment;
            }

            return null;
        }

        /// <summary>
        /// Calculates the Total By adding OrderItems and Order Charges
        /// </summary>
        public static decimal CalculateOrderTotal(OrderEntity order, bool useChargesInTotal)
        {
            // Checked first because LoadOrderDetails dereferences the order straight away.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(order, nameof(order));
            // Fills any empty item, charge and attribute collections, so the sum below does not
            // undercount an order that arrived with only its header loaded.
            LoadOrderDetails(order);

            // With useChargesInTotal false, an empty collection is passed, so the result is items
            // plus attributes only. Example: items worth 23.00 and a 3.00 tax charge give 23.00
            // instead of 26.00.
            EntityCollection<OrderChargeEntity> orderCharges = useChargesInTotal ?
                order.OrderCharges :
                new EntityCollection<OrderChargeEntity>();

            return SumItemsAndCharges(order.OrderItems, orderCharges);
        }

        /// <summary>
        /// Calculates the total amount for the transaction.
        /// </summary>
        public static decimal CalculateTotal(IOrderEntity order)
        {
            // Unlike CalculateOrderTotal, nothing is loaded here; the caller must supply an order
            // whose items, attributes and charges are already populated.
            return SumItemsAndCharges(order.OrderItems, order.OrderCharges);
        }

        /// <summary>
        /// Calculates the total amount for the transaction.
        /// </summary>
        public static decimal SumItemsAndCharges(IEnumerable<IOrderItemEntity> orderItems, IEnumerable<IOrderChargeEntity> orderCharges)
        {
            decimal itemTotals = 0;
            decimal otherCharges = 0;

            // The loop variable is typed as the concrete entity, so any element of another
            // IOrderItemEntity implementation throws InvalidCastException.
            foreach (OrderItemEntity orderItem in orderItems)
            {
                itemTotals += (decimal) orderItem.Quantity * orderItem.UnitPrice;
                // Attribute prices are per unit and scale with the item's quantity. Example:
                // quantity 2 at 10.00 with one attribute at 1.50 gives 20.00 + 3.00 = 23.00.
                itemTotals += orderItem.OrderItemAttributes.Select(x => (decimal) orderItem.Quantity * x.UnitPrice).Sum();
            }

            foreach (OrderChargeEntity orderCharge in orderCharges)
            {
                // Shipping charges are left out of the total; with a 3.00 tax charge and a 5.00
                // SHIPPING charge, only 3.00 is added. The comparison is exact and case-sensitive.
                if (orderCharge.Type != "SHIPPING")
                {
                    otherCharges += orderCharge.Amount;
                }
            }

            return itemTotals + otherCharges;
        }

        /// <summary>
        /// Recalculates and saves the order total
        /// </summary>
        public static void RecalculateOrderTotal(long orderID)
        {
            // The prefetch path brings back charges, items and each item's attributes in the same
            // fetch, which is everything CalculateTotal reads.
            PrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.OrderEntity);
            prefetchPath.Add(OrderEntity.PrefetchPathOrderCharges);
            prefetchPath.Add(OrderEntity.PrefetchPathOrderItems).SubPath.Add(OrderItemEntity.PrefetchPathOrderItemAttributes);

            using (DataConnection2 adapter = new DataConnection2())
            {
                // Fetch, calculate and save all use this one adapter, which is separate from any
                // adapter the caller has open.
                OrderEntity order = new OrderEntity(orderID);

                adapter.FetchEntity(order, prefetchPath);
                order.OrderTotal = CalculateTotal(order);
                adapter.SaveEntity(order);
            }
        }

        /// <summary>
        /// Deletes the order charge with the given ID and updates the order total
        /// </summary>
        public static void DeleteOrderChargeById(long orderChargeID)
        {
            OrderChargeEntity orderCharge = (OrderChargeEntity) OrderLoader.GetEntity(orderChargeID);

            if (orderCharge == null)
            {
                log.WarnFormat("Could not find order charge entity with ID {0}", orderChargeID);
                return;
            }

            // The order ID is read before the delete, because the charge entity is not used again
            // afterwards.
            long orderID = orderCharge.OrderID;

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.DeleteEntity(orderCharge);
                // Recalculates after the delete so the removed charge is no longer counted. It
                // runs through its own connection, and Commit on this adapter comes only after it
                // returns.
                RecalculateOrderTotal(orderID);

                adapter.Commit();
            }
        }

        /// <summary>
        /// Saves the order charge and updates the order total.
        /// </summary>
        public static void DeleteOrderCharge(OrderChargeEntity orderCharge)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                // Despite the method name, this saves and refetches the charge; the total is then
                // recalculated so a changed Amount or Type is reflected.
                adapter.SaveAndRefetch(orderCharge);
                RecalculateOrderTotal(orderCharge.OrderID);

                adapter.Commit();
            }
        }

        /// <summary>
        /// Deletes the order item with the given ID and updates the order total
        /// </summary>
        public static void DeleteOrderItemById(long orderItemID)
        {
            OrderItemEntity orderItem = (OrderItemEntity) OrderLoader.GetEntity(orderItemID);

            if (orderItem == null)
            {
                log.WarnFormat("Could not find order item entity with ID {0}", orderItemID);
                return;
            }

            // Attributes are loaded when the collection is empty so that the loop below can remove
            // them along with the item.
            if (orderItem.OrderItemAttributes.Count == 0)
            {
                orderItem.OrderItemAttributes.AddRange(OrderLoader.GetRelatedEntities(orderItemID, EntityType.OrderItemAttributeEntity).Cast<OrderItemAttributeEntity>());
            }

            long orderID = orderItem.OrderID;

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                // Attribute rows are deleted before their parent item; they reference it through
                // OrderItemID.
                foreach (var orderItemAttribute in orderItem.OrderItemAttributes)
                {
                    adapter.DeleteEntity(orderItemAttribute);
                }

                adapter.DeleteEntity(orderItem);
                // The total is recalculated after the item and its attributes are gone, and the
                // changes are committed afterwards.
                RecalculateOrderTotal(orderID);

                adapter.Commit();
            }
        }
        
        /// <summary>
        /// Deletes the order payment detail
        /// </summary>
        public static void DeleteOrderPaymentDetailById(long orderPaymentDetailID)
        {
            OrderPaymentDetailEntity orderPaymentDetail = (OrderPaymentDetailEntity) OrderLoader.GetEntity(orderPaymentDetailID);

            if (orderPaymentDetail == null)
            {
                log.WarnFormat("Could not find order payment detail entity with ID {0}", orderPaymentDetailID);
                return;
            }

            // Payment details are not part of the order total, so no recalculation follows this
            // delete.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.DeleteEntity(orderPaymentDetail);
                adapter.Commit();
            }
        }
        
        /// <summary>
        /// Saves the order payment detail
        /// </summary>
        public static void DeleteOrderPaymentDetail(OrderPaymentDetailEntity orderPaymentDetailEntity)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                // Despite the method name, this saves and refetches the payment detail rather than
                // deleting it.
                adapter.SaveAndRefetch(orderPaymentDetailEntity);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Asynchronously fetches order note entities after an update for a given order.
        /// </summary>
        public static async Task AttachOrderNotesAsync(long entityID, OrderEntity orderEntity, DataConnection sqlAdapter)
        {
            QueryFactory queryFactory = new QueryFactory();
            // Matches notes on EntityID, which the caller passes separately from orderEntity.
            EntityQuery<NoteEntity> orderNoteQuery = queryFactory.Note.Where(NoteFields.EntityID == entityID);

            IEntityCollection2 notes = await sqlAdapter.FetchQueryAsync(orderNoteQuery).ConfigureAwait(false);

            foreach (NoteEntity note in notes)
            {
                // Each fetched note is marked as new and pointed at orderEntity before being saved
                // through NoteService.
                EntityCollectionHelper.MarkAsNew(note);
                note.Order = orderEntity;

                NoteService.Save(note);
            }
        }

        /// <summary>
        /// Asynchronously fetches shipment entities given a connection instance.
        /// </summary>
        public static async Task LoadShipmentsForOrderAsync(long orderId, OrderEntity orderEntity, DataConnection sqlAdapter)
        {
            QueryFactory queryFactory = new QueryFactory();
            EntityQuery<ShipmentEntity> shipmentQuery = queryFactory.Shipment.Where(ShipmentFields.OrderID == orderId);

            // Shipments are matched on OrderID = orderId. Nothing is returned; the fetched
            // shipments are only linked to orderEntity through their Order property.
            IEntityCollection2 shipments = await sqlAdapter.FetchQueryAsync(shipmentQuery).ConfigureAwait(false);

            foreach (ShipmentEntity shipment in shipments)
            {
                // Nulls are defaulted before the shipment is marked as new and re-parented onto
                // orderEntity.
                shipment.InitializeNullsToDefault();
                EntityCollectionHelper.MarkAsNew(shipment);
                shipment.Order = orderEntity;
                // Depending related entities and customs items are also marked as new, so the
                // whole shipment graph is treated as new, not just its root.
                foreach (var relatedEntity in ((IEntityCore) shipment).GetDependingRelatedEntities())
                {
                    EntityCollectionHelper.MarkAsNew(relatedEntity);
                }
                foreach (var item in shipment.CustomsItems)
                {
                    EntityCollectionHelper.MarkAsNew(item);
                }
                ShipmentTypeManager2.InitializeOriginalOwnerData(shipment);
            }
        }

        /// <summary>
        /// Fetches the order entity and ensures its order items are loaded
        /// </summary>
        public static OrderEntity GetOrderWithRelatedData(long orderID)
        {
            // The as-cast yields null for a missing ID or a non-order entity, and details are only
            // loaded when an order was found.
            OrderEntity order = OrderLoader.GetEntity(orderID) as OrderEntity;

            if (order != null)
            {
                LoadOrderDetails(order);
            }

            return order;
        }

        /// <summary>
        /// Fetches order store and ensures its order items are loaded with all required data
        /// </summary>
        public static void EnsureShipmentOrderLoaded(ShipmentEntity shipment)
        {
            // The adapter is created here and disposed after loading; callers that already hold an
            // adapter should use LoadShipmentOrder directly.
            using (DataConnection2 adapter = DataConnection2.CreateDefaultAdapter(false))
            {
                LoadShipmentOrder(shipment, adapter);
            }
        }

        /// <summary>
        /// Fetches order store and ensures its order items are loaded with all required data
        /// </summary>
        public static void LoadShipmentOrder(ShipmentEntity shipment, DataConnection2 adapter)
        {
            // The order is looked up only when none is attached, so an order already in memory,
            // possibly with unsaved edits, is kept.
            if (shipment.Order == null)
            {
                shipment.Order = (OrderEntity) OrderLoader.GetEntity(shipment.OrderID);
            }

            FetchOrderDetails(shipment.Order, adapter);
        }

        /// <summary>
        /// Fetches order store and ensures its order items are loaded with all required data
        /// </summary>
        public static void LoadOrderDetails(OrderEntity order)
        {
            using (DataConnection2 adapter = DataConnection2.CreateDefaultAdapter(false))
            {
                FetchOrderDetails(order, adapter);
            }
        }

        /// <summary>
        /// Fetches order store and ensures its order items are loaded with all required data
        /// </summary>
        public static void FetchOrderDetails(OrderEntity order, DataConnection adapter)
        {
            if (order.Store == null)
            {
                // The store is resolved by StoreID only when it is not already set.
                order.Store = StoreLookup.GetStore(order.StoreID);
            }

            // Each collection is fetched only when empty, so loaded or edited collections are
            // never overwritten. An order that truly has no items is queried again on every call.
            if (CollectionCopier.IsNullOrEmpty(order.OrderItems))
            {
                adapter.FetchEntityCollection(order.OrderItems, new RelationPredicateBucket(OrderItemFields.OrderID == order.OrderID));
            }

            if (CollectionCopier.IsNullOrEmpty(order.OrderCharges))
            {
                adapter.FetchEntityCollection(order.OrderCharges, new RelationPredicateBucket(OrderChargeFields.OrderID == order.OrderID));
            }

            // Attributes are fetched with one query per item that lacks them, so an order with
            // many unloaded items issues many queries.
            foreach (var orderItem in order.OrderItems)
            {
                if (CollectionCopier.IsNullOrEmpty(orderItem.OrderItemAttributes))
                {
                    adapter.FetchEntityCollection(orderItem.OrderItemAttributes, new RelationPredicateBucket(OrderItemAttributeFields.OrderItemID == orderItem.OrderItemID));
                }
            }
        }

        /// <summary>
        /// Generates ShipSense Knowledgebase HashKey based on the supplied order
        /// </summary>
        public static void UpdateShipSenseHashKey(OrderEntity order)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // The service is resolved from a lifetime scope that is disposed right after the
                // fingerprint is taken.
                HashResult orderHash = lifetimeScope.Resolve<IShipSenseService>().GetFingerprint(order);

                // An unsuccessful hash stores an empty string, not null, so the key is always
                // overwritten.
                order.ShipSenseHashKey = orderHash.GetIsSuccessful() ? orderHash.GetHashValue() : string.Empty;
            }
        }
    }
}
