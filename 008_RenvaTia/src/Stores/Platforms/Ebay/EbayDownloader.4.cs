using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Downloader for downloading orders, files and more from eBay
    /// </summary>
    public partial class EbayDownloader : CommunicationBase
    {
        /// <summary>
        /// Returns the most recent clock time that RenvaTia used to determine how far back to ask
        /// for eBay orders.
        /// </summary>
        /// <returns>Latest modified order date for Ebay</returns>
        protected override async Task<DateTime?> GetModifiedOrderStartTime()
        {
            DateTime? startingPoint = await base.GetModifiedOrderStartTime().ConfigureAwait(false);

            // If we're supposed to go back further, adjust the starting point
            if (((EbayStoreEntity) GetStore()).DownloadOlderOrders)
            {
                startingPoint = await SaveCheckpointAsync(startingPoint).ConfigureAwait(false);
            }

            return startingPoint;
        }

        /// <summary>
        /// Saves copies of the eBay order, its related orders and its items in a single transaction
        /// </summary>
        private async Task SaveEbayOrders(int refreshMode, EbayOrderEntity ebayOrder, List<OrderEntity> orders, List<OrderItemEntity> orderItems)
        {
            EbayOrderEntity ebayOrderCopy = EntityCollectionHelper.Clone(ebayOrder);
            List<OrderEntity> orderCopies = orders.Select(EntityCollectionHelper.Clone<OrderEntity>).ToList();
            List<OrderItemEntity> itemCopies = orderItems.Select(EntityCollectionHelper.Clone<OrderItemEntity>).ToList();

            await dbConnection.RunInTransactionAsync(async connection =>
            {
                Action afterCommit = await PrepareOrderAsync(ebayOrderCopy, connection).ConfigureAwait(false);

                DeleteObsoleteItems(itemCopies, orderCopies, connection);

                if (refreshMode == 0)
                {
                    connection.FetchEntity(ebayOrderCopy);
                }

                await DeleteStaleOrders(ebayOrderCopy, orderCopies, connection).ConfigureAwait(false);

                connection.Commit();

                afterCommit();
            }, "").ConfigureAwait(false);

            await ProcessOrderDetailsAsync(ebayOrderCopy, connectionFactory.CreateAdapterForConnection(dbConnection)).ConfigureAwait(false);
        }

        /// <summary>
        /// Moves the notes and shipments of the orders that have no items left onto the given order, then deletes those orders
        /// </summary>
        private static async Task DeleteStaleOrders(OrderEntity order, IEnumerable<OrderEntity> orders, DataConnection connection)
        {
            foreach (OrderEntity staleOrder in orders.Where(HasNoItems))
            {
                await DeleteOrder(staleOrder.OrderID, order, connection).ConfigureAwait(false);
                await DeleteOrderItems(staleOrder.OrderID, order, connection).ConfigureAwait(false);

                EntityDeleter.DeleteOrder(staleOrder.OrderID, connection);
            }
        }

        /// <summary>
        /// Moves the shipments of the given order onto the new order
        /// </summary>
        private static async Task DeleteOrderItems(long orderID, OrderEntity order, DataConnection connection)
        {
            QueryFactory factory = new QueryFactory();

            EntityQuery<ShipmentEntity> query = factory.Shipment.Where(ShipmentFields.OrderID == orderID);
            query = WithCustomsItemsPrefetch(query);

            // Get the associated shipments
            IEntityCollection2 shipments = await connection.FetchQueryAsync(query).ConfigureAwait(false);

            foreach (ShipmentEntity shipment in shipments)
            {
                EntityCollectionHelper.MarkAsNew(shipment);

                shipment.Order = order;
                foreach (IEntityCore childEntity in ((IEntityCore) shipment).GetDependingRelatedEntities())
                {
                    EntityCollectionHelper.MarkAsNew(childEntity);
                }
                foreach (ShipmentCustomsItemEntity customs in shipment.CustomsItems)
                {
                    EntityCollectionHelper.MarkAsNew(customs);
                }

                shipment.OrderID = order.OrderID;

                await connection.SaveEntityAsync(shipment).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Moves the notes of the given entity onto the new order
        /// </summary>
        private static async Task DeleteOrder(long entityID, OrderEntity order, DataConnection connection)
        {
            EntityQuery<NoteEntity> query = new QueryFactory().Note.Where(NoteFields.EntityID == entityID);

            // Get the notes
            IEntityCollection2 notes = await connection.FetchQueryAsync(query).ConfigureAwait(false);

            foreach (NoteEntity note in notes)
            {
                EntityCollectionHelper.MarkAsNew(note);
                note.Order = order;

                if (note.IsNew)
                {
                    NoteService.AdjustNoteCount(connection, note.EntityID, 1);
                }

                await connection.SaveEntityAsync(note).ConfigureAwait(false);
            }
        }
    }
}
