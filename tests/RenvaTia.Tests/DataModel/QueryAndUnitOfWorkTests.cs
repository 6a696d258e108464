/*
 * Exercises the ORM's query paths through the program's connection: a QuerySpec join with
 * prefetch, ordering and a limit; scalar count and existence queries; an order graph saved and
 * read back with a prefetch path; and UnitOfWork2 commit and rollback. Each test builds the schema
 * first and tags its rows with a tick-based number or a random name, so rows left by other runs
 * fall outside its filters. Writes through a created adapter reach the default connection only
 * where the test calls Commit.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>QuerySpec queries, prefetch and UnitOfWork2 through the program's connection, against PostgreSQL on 127.0.0.1.</summary>
    public class QueryAndUnitOfWorkTests
    {
        [Fact]
        public void FindsTheLatestProcessedShipmentOfAnOrderWithItsOrder()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);
                // The dates 3, 1 and 2 days back are saved out of order, so the descending sort
                // decides the result and insert order does not.
                foreach (int days in new[] { 3, 1, 2 })
                {
                    adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = order.OrderID, Processed = true, ProcessedDate = DateTime.Today.AddDays(-days) }));
                }
                // This unprocessed shipment is dated today, so it would sort first if the
                // Processed filter were lost.
                adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = order.OrderID, Processed = false, ProcessedDate = DateTime.Today }));

                QueryFactory factory = new QueryFactory();
                // The inner join lets the filter use the order's number, and WithPath loads each
                // shipment's Order so that s.Order is set for the check below.
                EntityQuery<ShipmentEntity> query = factory.Shipment
                    .From(QueryTarget.InnerJoin(factory.Order).On(ShipmentFields.OrderID == OrderFields.OrderID))
                    .Where(ShipmentFields.Processed == true)
                    .AndWhere(OrderFields.OrderNumber == number)
                    .WithPath(ShipmentEntity.PrefetchPathOrder)
                    .OrderBy(ShipmentFields.ProcessedDate.Descending())
                    .Limit(2);
                // Of the three processed rows sorted newest first, Limit(2) keeps 1 and 2 days
                // back and drops the 3-day row.
                EntityCollection<ShipmentEntity> shipments = adapter.FetchQuery(query);

                Assert.Equal(new DateTime?[] { DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-2) }, shipments.Select(s => s.ProcessedDate).ToArray());
                Assert.All(shipments, s => Assert.Equal(number, s.Order.OrderNumber));

                // CountRow counts every shipment of the order, processed or not, which gives 4.
                DynamicQuery count = factory.Shipment.Select(Functions.CountRow()).Where(ShipmentFields.OrderID == order.OrderID);
                // The async fetch is waited on synchronously through Result.
                Assert.Equal(4, adapter.FetchScalarAsync<int?>(count).Result);
                // The negated number matches none of the orders saved here, so the existence query
                // yields false and FetchFirst below yields null.
                DynamicQuery exists = factory.Create().Select(AllAnyPredicateProducers.Any(factory.Order.Where(OrderFields.OrderNumber == -number)));
                Assert.False(adapter.FetchScalarAsync<bool?>(exists).Result);
                Assert.Null(adapter.FetchFirst(factory.Order.Where(OrderFields.OrderNumber == -number)));
            }
        }

        [Fact]
        public void SavesAnOrderWithItsItemsAndFetchesThemBack()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
            // The items go into the order's collection, so the single SaveEntity below saves them
            // with the order and sets their OrderID, as the check at the end shows.
            order.OrderItems.Add(Filled(new OrderItemEntity { Name = "first", Quantity = 2 }));
            order.OrderItems.Add(Filled(new OrderItemEntity { Name = "second", Quantity = 1 }));
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(order);
                // Commit makes the order and its items visible to the default connection used for
                // the fetch.
                adapter.Commit();
            }

            // A new entity holding only the key; FetchEntity fills it, and the path loads its
            // items.
            OrderEntity fetched = new OrderEntity(order.OrderID);
            PrefetchPath2 path = new PrefetchPath2(EntityType.OrderEntity) { OrderEntity.PrefetchPathOrderItems };
            Assert.True(DataConnection2.GetDefault().FetchEntity(fetched, path));
            // Items come back in no fixed order, so they are sorted by name before comparing.
            Assert.Equal(new[] { "first", "second" }, fetched.OrderItems.OrderBy(i => i.Name).Select(i => i.Name).ToArray());
            Assert.All(fetched.OrderItems, i => Assert.Equal(order.OrderID, i.OrderID));
        }

        [Fact]
        public void CommitsAUnitOfWorkInTheConnectionsTransaction()
        {
            DataConnection2.GetDefault().CreateSchema();
            // A random 20-character suffix keeps the usernames apart between runs.
            string name = "uow-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            UserEntity gone = new UserEntity { Username = name + "-old", Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } };
            // The user to delete is saved first, outside the unit of work, so it exists and has a
            // key.
            DataConnection2.GetDefault().SaveEntity(gone);

            UnitOfWork2 work = new UnitOfWork2();
            work.AddForSave(new UserEntity { Username = name, Email = "a@example.com", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } });
            work.AddForDelete(gone);
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // Commit returns the count of entities it processed: one insert plus one delete
                // gives 2.
                Assert.Equal(2, work.Commit(adapter));
                adapter.Commit();
            }

            EntityQuery<UserEntity> query = new QueryFactory().User.Where(InPredicateProducers.In(UserFields.Username, new[] { name, name + "-old" }));
            // Only the new name remains, which shows that both the delete and the save were
            // committed.
            Assert.Equal(new[] { name }, DataConnection2.GetDefault().FetchQuery(query).Select(u => u.Username).ToArray());
        }

        [Fact]
        public void RollsBackTheWholeUnitOfWorkWhenOneSaveFails()
        {
            DataConnection2.GetDefault().CreateSchema();
            string name = "uow-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            UserEntity existing = new UserEntity { Username = name + "-old", Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } };
            DataConnection2.GetDefault().SaveEntity(existing);
            UnitOfWork2 work = new UnitOfWork2();
            work.AddForSave(new UserEntity { Username = name, Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } });
            // The second save reuses the existing user's key and the first save's name, so
            // executing it collides with rows already present and throws.
            work.AddForSave(new UserEntity { UserID = existing.UserID, Username = name, Email = "", IsAdmin = false, IsDeleted = false, Password = new byte[] { 1 } });
            // Create(false) gives an adapter with no transaction of its own, and Commit(adapter,
            // true) runs the unit of work in one transaction on it.
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                Assert.Throws<ORMQueryExecutionException>(() => work.Commit(adapter, true));
                // No transaction is left open after the failure.
                Assert.False(adapter.IsTransactionInProgress);
            }

            // Zero rows with the new name show that the first insert, which succeeded, was rolled
            // back with the rest.
            Assert.Equal(0, DataConnection2.GetDefault().GetDbCount(new UserEntity().Fields, new RelationPredicateBucket(UserFields.Username == name)));
        }
    }
}
