/*
 * Saves three orders with one item each, two for one customer and one for another. It deletes
 * items through an IN sub-query on the order's customer, then checks that only the other
 * customer's item remains.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The IN (sub-query) predicate the print-result and outbound-email panels filter and delete by, against PostgreSQL on 127.0.0.1.</summary>
    public class SetPredicateTests
    {
        [Fact]
        public void DeletesOnlyTheRowsOfTheCustomersOrders()
        {
            DataConnection2.GetDefault().CreateSchema();
            long customer = DateTime.UtcNow.Ticks, other = customer + 1;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                foreach (long c in new[] { customer, customer, other })
                {
                    OrderEntity order = Filled(new OrderEntity { CustomerID = c, OrderNumber = c, OrderNumberComplete = c.ToString() });
                    order.OrderItems.Add(Filled(new OrderItemEntity { Name = "item", Quantity = 1 }));
                    adapter.SaveEntity(order);
                }

                // Builds OrderItem.OrderID IN (SELECT Order.OrderID FROM Order WHERE CustomerID =
                // customer).
                FieldCompareSetPredicate customersItems = new FieldCompareSetPredicate(OrderItemFields.OrderID, null, OrderFields.OrderID, null, SetOperator.In, OrderFields.CustomerID == customer);
                // The delete runs directly in SQL without loading entities and returns the rows
                // affected: one item for each of the customer's two orders.
                Assert.Equal(2, adapter.DeleteEntitiesDirectly(typeof(OrderItemEntity), new RelationPredicateBucket(customersItems)));

                EntityCollection<OrderItemEntity> left = new EntityCollection<OrderItemEntity>();
                // The sub-query is widened to both customers, and it finds just one item, the
                // other customer's.
                adapter.FetchEntityCollection(left, new RelationPredicateBucket(new FieldCompareSetPredicate(OrderItemFields.OrderID, null, OrderFields.OrderID, null, SetOperator.In, OrderFields.CustomerID == customer | OrderFields.CustomerID == other)));
                Assert.Single(left);
            }
        }
    }
}
