/*
 * Checks a container condition that lets an order-item filter test conditions of each item's
 * order. It saves two orders, only one with a total over 50, and three items sharing a SKU unique
 * to this run, two of them on the big order. It builds an items filter, reloads it from XML,
 * checks which entity each condition is scoped to, and runs the generated WHERE clause on the
 * OrderItem table to get the order IDs of the matching items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.OrderItems;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Content.SqlGeneration;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Filters
{
    public class ContainerConditionTests
    {
        // An items filter "if the order... has a total over 50": the items of big orders are selected, through the order of each item
        [Fact]
        public void ItemsOfOrdersMatchingTheContainedConditionsAreSelected()
        {
            DataConnection2.GetDefault().CreateSchema();
            // A SKU unique to this run, taken from the current ticks, so rows left by earlier runs
            // never match the SKU condition.
            string sku = "S" + DateTime.UtcNow.Ticks;
            OrderEntity big = Filled(new OrderEntity { OrderNumber = 1, OrderNumberComplete = "1", OrderTotal = 80m });
            OrderEntity small = Filled(new OrderEntity { OrderNumber = 2, OrderNumberComplete = "2", OrderTotal = 20m });
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(big);
                adapter.SaveEntity(small);
                // The big order gets two items, so the expected result lists its order ID twice.
                foreach (OrderEntity order in new[] { big, small, big })
                {
                    adapter.SaveEntity(Filled(new OrderItemEntity { OrderID = order.OrderID, SKU = sku }));
                }
                // The rows are committed before the filter query below reads them.
                adapter.Commit();
            }

            FilterContent content = new FilterContent(FilterTarget.Items);
            OrderCondition ifTheOrder = new OrderCondition();
            ifTheOrder.Container.FirstGroup.Conditions.Add(new OrderTotalCondition { Operator = NumericOperator.GreaterThan, Value1 = 50m });
            content.RootContainer.FirstGroup.Conditions.Add(ifTheOrder);
            content.RootContainer.FirstGroup.Conditions.Add(new OrderItemSkuCondition { Operator = StringOperator.Equals, TargetValue = sku });

            // The checks run on the reloaded copy, so they also cover saving the nested condition
            // to XML and loading it back.
            FilterContent loaded = new FilterContent(content.GetXml());
            ContainerCondition reloaded = loaded.RootContainer.FirstGroup.Conditions.OfType<OrderCondition>().Single();
            // The container condition itself is scoped to order items, while the condition inside
            // it is scoped to orders.
            Assert.Equal(ConditionEntityTarget.OrderItem, reloaded.GetScopedEntityTarget());
            Assert.Equal(ConditionEntityTarget.Order, reloaded.Container.FirstGroup.Conditions.Single().GetScopedEntityTarget());

            SqlGenerationContext context = new SqlGenerationContext(EntityType.OrderItemEntity);
            string where = loaded.GenerateSql(context);
            // After SQL generation the context is back on the order-item entity it started from.
            Assert.Equal(EntityType.OrderItemEntity, context.CurrentEntity);

            // Selecting OrderID ordered by item ID turns the two matching items into the big
            // order's ID twice. The small order's item fails the total condition.
            List<long> selected = FilterSql.Ids("SELECT \"OrderID\" FROM \"OrderItem\" WHERE " + where + " ORDER BY \"OrderItemID\"", context);
            Assert.Equal(new[] { big.OrderID, big.OrderID }, selected.ToArray());
        }
    }
}
