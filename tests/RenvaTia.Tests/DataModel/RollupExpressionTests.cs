using System;
using System.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A download's note count added to the stored rollup in the update (as CommunicationBase does), and the order's items re-read through QueryParameters, against PostgreSQL.</summary>
    public class RollupExpressionTests
    {
        [Fact]
        public void AddsNotesToTheStoredRollupAndRereadsTheOrdersItems()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString(), RollupNoteCount = 3 });
            order.OrderItems.Add(Filled(new OrderItemEntity { Name = "widget" }));
            DataConnection2.GetDefault().SaveEntity(order, false, true);

            // another copy of the order, as a later download holds it: the rollup is raised in the database, not overwritten
            OrderEntity later = new OrderEntity(order.OrderID);
            DataConnection2.GetDefault().FetchEntity(later);
            later.Fields[(int) OrderFieldIndex.RollupNoteCount].ExpressionToApply = OrderFields.RollupNoteCount + 2;
            later.IsDirty = true;
            DataConnection2.GetDefault().SaveEntity(later);

            OrderEntity stored = new OrderEntity(order.OrderID);
            DataConnection2.GetDefault().FetchEntity(stored);
            Assert.Equal(5, stored.RollupNoteCount);

            DataConnection2.GetDefault().FetchEntityCollectionAsync(new QueryParameters { CollectionToFetch = stored.OrderItems, FilterToUse = OrderItemFields.OrderID == order.OrderID }, CancellationToken.None).Wait();
            Assert.Equal("widget", Assert.Single(stored.OrderItems).Name);
        }
    }
}
