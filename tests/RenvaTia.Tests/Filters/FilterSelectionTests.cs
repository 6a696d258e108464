/*
 * Checks that a filter built in code picks out exactly the orders its conditions describe. The
 * test saves five orders that share one clock-derived order number, then builds a two-branch
 * condition tree: a first group whose conditions must all hold, joined by Or to a second group.
 * FilterSql.Select runs that tree for the number, and the IDs it returns are compared with the
 * expected ones.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Content.Conditions.Orders.Address;
using RenvaTia.Tests.DataModel;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    public class FilterSelectionTests
    {
        /// <summary>
        /// Wraps EntityFill.Filled so each order needs only the fields the conditions read, with
        /// the number's text as its complete order number.
        /// </summary>
        static OrderEntity Order(long number, string billCountry, string shipCountry, decimal total)
        {
            return EntityFill.Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString(), BillCountryCode = billCountry, ShipCountryCode = shipCountry, OrderTotal = total });
        }

        // A filter's conditions select the orders they describe: shipped abroad (not to the US) and over 50, or billed to Canada
        [Fact]
        public void ConditionsSelectTheRightOrders()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Every order of this run gets the same OrderNumber from the current ticks, and that
            // number is passed to Select with the filter.
            long number = DateTime.UtcNow.Ticks;
            // Traced against the filter: the first ships to CA for 80 (match), the second ships to
            // US (no), the third ships to CA for only 20 (no), the fourth is billed to CA (match),
            // and the fifth has no ship country, which the assertion counts as not equal to US.
            OrderEntity[] orders = { Order(number, "US", "CA", 80m), Order(number, "US", "US", 80m), Order(number, "US", "CA", 20m), Order(number, "CA", "US", 10m), Order(number, "US", null, 90m) };
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                foreach (OrderEntity order in orders)
                {
                    adapter.SaveEntity(order);
                }
                adapter.Commit();
            }

            FilterContent content = new FilterContent(FilterTarget.Orders);
            // All means both the ship-country and the total condition must hold in this group.
            content.RootContainer.FirstGroup.JoinType = GroupJoinType.All;
            content.RootContainer.FirstGroup.Conditions.Add(new OrderAddressCountryCondition { AddressOperator = BillShipAddressOperator.Ship, Operator = StringOperator.NotEqual, TargetValue = "US" });
            content.RootContainer.FirstGroup.Conditions.Add(new OrderTotalCondition { Operator = NumericOperator.GreaterThan, Value1 = 50m });
            content.RootContainer.JoinType = ConditionJoinType.Or;
            // Any on a one-condition group makes it simply "billed to CA".
            content.RootContainer.SecondGroup = new ConditionGroupContainer(new ConditionGroup { JoinType = GroupJoinType.Any });
            content.RootContainer.SecondGroup.FirstGroup.Conditions.Add(new OrderAddressCountryCondition { AddressOperator = BillShipAddressOperator.Bill, Operator = StringOperator.Equals, TargetValue = "CA" });

            // Assert.Equal on arrays is order-sensitive, so the expected IDs follow the order in
            // which the orders were saved.
            Assert.Equal(new[] { orders[0].OrderID, orders[3].OrderID, orders[4].OrderID }, FilterSql.Select(number, content).ToArray());
        }
    }
}
