/*
 * Reverses an order split in one transaction. It reads the given order's items to learn which
 * original orders they came from. It then gathers the orders holding items from those originals
 * that are marked Split or Both, and takes the lowest id as the original. Each other such order
 * has its items and charges merged into or moved onto the original and its total added, and is
 * then deleted. The original loses its split flag and all changes are committed together; fewer
 * than two split orders, or a given order outside them, leaves everything untouched.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Orders.Split
{
    /// <summary>
    /// Undoes an order split: the orders split off an original order are folded back into it.
    /// The orders of one split are the split orders whose items came from the same orders (OriginalOrderID);
    /// the first of them (lowest id) is the original.
    /// </summary>
    [Component(RegistrationType.Self)]
    public class OrderSplitService
    {
        private readonly ConnectionManager2 connectionManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderSplitService(ConnectionManager2 connectionManager)
        {
            this.connectionManager = connectionManager;
        }

        /// <summary>
        /// Fold every order split off the given order's original back into the original, and delete them.
        /// Returns the ids of the orders that were removed (none when the order was not split).
        /// </summary>
        public Task<IEnumerable<long>> UnsplitOrder(long orderID)
        {
            return Task.Run(() => Unsplit(orderID));
        }

        private IEnumerable<long> Unsplit(long orderID)
        {
            // Every save and delete below goes through this one transactional adapter and is
            // committed together at the end; an early return or an exception leaves before Commit
            // is reached.
            using (DataConnection adapter = connectionManager.CreateTransactionalAdapter())
            {
                EntityCollection<OrderItemEntity> own = new EntityCollection<OrderItemEntity>();
                adapter.FetchEntityCollection(own, new RelationPredicateBucket(OrderItemFields.OrderID == orderID));
                // Items can come from several originals; for example, items with OriginalOrderID
                // 10, 10 and 12 give [10, 12]. An order with no items gives an empty list, and
                // nothing is done.
                List<long> originalIDs = own.Select(x => x.OriginalOrderID).Distinct().ToList();
                if (originalIDs.Count == 0)
                {
                    return Enumerable.Empty<long>();
                }

                EntityCollection<OrderItemEntity> related = new EntityCollection<OrderItemEntity>();
                // The range predicate matches any of the listed ids, so every item that came from
                // one of these originals is fetched, whatever order now holds it.
                adapter.FetchEntityCollection(related, new RelationPredicateBucket(new FieldCompareRangePredicate(OrderItemFields.OriginalOrderID, null, originalIDs.Cast<object>().ToArray())));

                List<OrderEntity> orders = new List<OrderEntity>();
                // Ascending ids make orders[0] the lowest id, which is taken as the original
                // below.
                foreach (long id in related.Select(x => x.OrderID).Distinct().OrderBy(x => x))
                {
                    OrderEntity order = new OrderEntity(id);
                    // Orders that cannot be fetched or are not marked Split or Both are left out,
                    // so they are neither merged nor deleted.
                    if (adapter.FetchEntity(order) && (order.CombineSplitStatus == CombineSplitStatusType.Split || order.CombineSplitStatus == CombineSplitStatusType.Both))
                    {
                        orders.Add(order);
                    }
                }

                // With fewer than two orders there is nothing to fold together, and the given
                // order must be one of them; otherwise nothing is changed.
                if (orders.Count < 2 || orders.All(x => x.OrderID != orderID))
                {
                    return Enumerable.Empty<long>();
                }

                OrderEntity original = orders[0];
                long originalID = original.OrderID;
                List<long> pieces = orders.Skip(1).Select(x => x.OrderID).ToList();
                // The original's items and charges are loaded into its own collections so that the
                // matching below can find them and update them in place.
                adapter.FetchEntityCollection(original.OrderItems, new RelationPredicateBucket(OrderItemFields.OrderID == originalID));
                adapter.FetchEntityCollection(original.OrderCharges, new RelationPredicateBucket(OrderChargeFields.OrderID == originalID));

                foreach (long pieceID in pieces)
                {
                    OrderEntity piece = orders.First(x => x.OrderID == pieceID);
                    adapter.FetchEntityCollection(piece.OrderItems, new RelationPredicateBucket(OrderItemFields.OrderID == pieceID));
                    adapter.FetchEntityCollection(piece.OrderCharges, new RelationPredicateBucket(OrderChargeFields.OrderID == pieceID));

                    foreach (OrderItemEntity item in piece.OrderItems.ToList())
                    {
                        // An item matching one already on the original adds its quantity there and
                        // is deleted; an item without a match moves to the original by changing
                        // its OrderID. For example, quantity 3 on the original and 2 on the piece
                        // leave a single item of 5.
                        OrderItemEntity target = original.OrderItems.FirstOrDefault(x => IsSameItem(x, item));
                        if (target == null)
                        {
                            item.OrderID = originalID;
                            adapter.SaveEntity(item);
                        }
                        else
                        {
                            target.Quantity += item.Quantity;
                            adapter.SaveEntity(target);
                            adapter.DeleteEntity(item);
                        }
                    }

                    foreach (OrderChargeEntity charge in piece.OrderCharges.ToList())
                    {
                        // Charges match on Type and Description; a matching charge takes the
                        // piece's amount and the piece's charge is deleted, otherwise the charge
                        // moves to the original.
                        OrderChargeEntity target = original.OrderCharges.FirstOrDefault(x => x.Type == charge.Type && x.Description == charge.Description);
                        if (target == null)
                        {
                            charge.OrderID = originalID;
                            adapter.SaveEntity(charge);
                        }
                        else
                        {
                            target.Amount += charge.Amount;
                            adapter.SaveEntity(target);
                            adapter.DeleteEntity(charge);
                        }
                    }

                    // The original's total accumulates every piece's total before the piece itself
                    // is deleted.
                    original.OrderTotal += piece.OrderTotal;
                    adapter.DeleteEntity(piece);
                }

                // Both becomes Combined and Split becomes None: the split flag is removed and any
                // combine status is kept.
                original.CombineSplitStatus = original.CombineSplitStatus == CombineSplitStatusType.Both ?
                    CombineSplitStatusType.Combined : CombineSplitStatusType.None;
                adapter.SaveEntity(original);
                adapter.Commit();

                return pieces;
            }
        }

        /// <summary>
        /// An item of a split-off order that was part of the given item of the original before the split
        /// </summary>
        private static bool IsSameItem(OrderItemEntity original, OrderItemEntity piece) =>
            original.OriginalOrderID == piece.OriginalOrderID && original.Name == piece.Name &&
            original.SKU == piece.SKU && original.Code == piece.Code && original.UnitPrice == piece.UnitPrice;
    }
}
