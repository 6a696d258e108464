/*
 * Saves an original order, an order split off from it and an unrelated order, each with items and
 * charges. It runs OrderSplitService.UnsplitOrder first on the unrelated order and then on the
 * split-off one. The original is read back to check that the split-off order is gone and its
 * total, items and charges are merged in. NewOrder, Item and Charge build filled entities. Items
 * in both split orders carry the original's OrderID as their OriginalOrderID.
 */
using System;
using System.Linq;
using Selteza.Shared.Enums;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Orders.Split;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Stores
{
    /// <summary>Undoing an order split (OrderSplitService, as the main window's unsplit calls it) against PostgreSQL on 127.0.0.1.</summary>
    public class OrderSplitTests
    {
        [Fact]
        public void UnsplitFoldsTheSplitOffOrderBackIntoTheOriginal()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The tick count gives this run a unique order number. The other two orders use + 1
            // and + 2, with complete numbers ending "-1" and "-x".
            long number = DateTime.UtcNow.Ticks;
            // the original kept 2 of 3 socks and the shipping charge; the split-off order took 1 sock, a hat and part of the shipping
            OrderEntity original = NewOrder(number, number.ToString(), 20m);
            OrderEntity other = NewOrder(number + 1, number + "-1", 15m);
            OrderEntity unrelated = NewOrder(number + 2, number + "-x", 5m);
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(original);
                adapter.SaveEntity(other);
                // NewOrder marks every order Split, so the unrelated order is switched to None
                // before saving to keep it outside any split.
                unrelated.CombineSplitStatus = CombineSplitStatusType.None;
                adapter.SaveEntity(unrelated);
                adapter.SaveEntity(Item(original.OrderID, original.OrderID, "Socks", 2));
                adapter.SaveEntity(Charge(original.OrderID, "Shipping", 6m));
                adapter.SaveEntity(Item(other.OrderID, original.OrderID, "Socks", 1));
                adapter.SaveEntity(Item(other.OrderID, original.OrderID, "Hat", 1));
                adapter.SaveEntity(Charge(other.OrderID, "Shipping", 3m));
                adapter.SaveEntity(Item(unrelated.OrderID, unrelated.OrderID, "Socks", 4));
                adapter.Commit();
            }

            // The service takes its connections from the helper defined in the shipment processing
            // tests.
            OrderSplitService service = new OrderSplitService(new Jobs.ShipmentProcessingTests.Connections());
            // Result blocks on the task. An order outside a split folds nothing and returns an
            // empty list.
            Assert.Empty(service.UnsplitOrder(unrelated.OrderID).Result);
            // The result lists the ids of the orders folded away, here only the split-off order.
            Assert.Equal(new[] { other.OrderID }, service.UnsplitOrder(other.OrderID).Result.ToArray());

            DataConnection2 db = DataConnection2.GetDefault();
            Assert.False(db.FetchEntity(new OrderEntity(other.OrderID)));
            OrderEntity folded = new OrderEntity(original.OrderID);
            Assert.True(db.FetchEntity(folded));
            Assert.Equal(CombineSplitStatusType.None, folded.CombineSplitStatus);
            // 20 + 15 = 35. The split-off order's total is added to the original's.
            Assert.Equal(35m, folded.OrderTotal);
            db.FetchEntityCollection(folded.OrderItems, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(OrderItemFields.OrderID == original.OrderID));
            db.FetchEntityCollection(folded.OrderCharges, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(OrderChargeFields.OrderID == original.OrderID));
            // Socks 2 + 1 = 3 merge into one line by name, and the hat moves over with quantity 1.
            // The lines are sorted so that row order doesn't matter.
            Assert.Equal(new[] { "Hat:1", "Socks:3" }, folded.OrderItems.Select(i => i.Name + ":" + i.Quantity).OrderBy(x => x).ToArray());
            // The shipping charges 6 + 3 = 9 collapse into a single charge.
            Assert.Equal(9m, Assert.Single(folded.OrderCharges).Amount);
        }

        static OrderEntity NewOrder(long number, string complete, decimal total) =>
            Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = complete, OrderTotal = total, CombineSplitStatus = CombineSplitStatusType.Split });

        static OrderItemEntity Item(long orderID, long originalOrderID, string name, double quantity) =>
            Filled(new OrderItemEntity { OrderID = orderID, OriginalOrderID = originalOrderID, Name = name, Quantity = quantity, UnitPrice = 5m });

        static OrderChargeEntity Charge(long orderID, string type, decimal amount) =>
            Filled(new OrderChargeEntity { OrderID = orderID, Type = type, Description = type, Amount = amount });
    }
}
