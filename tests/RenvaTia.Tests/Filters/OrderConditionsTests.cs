/*
 * Runs order filter conditions against saved orders and checks which order IDs FilterSql.Select
 * returns. The order-date cases cover the within-last, between, not-between, yesterday and in-last
 * operators, all on one set of orders dated relative to today. A nested for-any-shipment container
 * tests the carrier. Further cases cover the is-in-list string operators with their newline-joined
 * value, and the registry that maps identifiers to condition definitions.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Content.Conditions.Orders.PersonName;
using RenvaTia.Filters.Content.Conditions.Shipments;
using RenvaTia.Shipping;
using RenvaTia.Stores;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.Filters.FilterSql;

namespace RenvaTia.Tests.Filters
{
    public class OrderConditionsTests
    {
        // "Ordered within the last 7 days, for any shipment the provider is FedEx": recent orders with a FedEx shipment
        [Fact]
        public void RecentOrdersShippedWithACarrierAreSelected()
        {
            DataConnection2.GetDefault().CreateSchema();
            // All orders of one test share this tick-based OrderNumber, and the same number is
            // passed to Select.
            long number = DateTime.UtcNow.Ticks;
            // Order dates are local midnights counted back from today, converted to UTC before
            // saving, so they fall exactly on the local day boundaries the date operators use.
            DateTime today = DateTime.Now.Date;
            OrderEntity recentFedEx = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "a", OrderDate = today.AddDays(-3).ToUniversalTime() });
            OrderEntity recentUps = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "b", OrderDate = today.AddDays(-1).ToUniversalTime() });
            OrderEntity oldFedEx = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "c", OrderDate = today.AddDays(-8).ToUniversalTime() });
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                foreach (OrderEntity order in new[] { recentFedEx, recentUps, oldFedEx })
                {
                    adapter.SaveEntity(order);
                }
                // Each order gets one shipment; only the first and third are FedEx.
                adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = recentFedEx.OrderID, ShipmentType = (int) ShipmentTypeCode.FedEx }));
                adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = recentUps.OrderID, ShipmentType = (int) ShipmentTypeCode.UpsOnLineTools }));
                adapter.SaveEntity(Filled(new ShipmentEntity { OrderID = oldFedEx.OrderID, ShipmentType = (int) ShipmentTypeCode.FedEx }));
                adapter.Commit();
            }

            FilterContent content = new FilterContent(FilterTarget.Orders);
            // Seven days back keeps the orders from 3 days and 1 day ago and drops the one from 8
            // days ago.
            content.RootContainer.FirstGroup.Conditions.Add(new OrderDateCondition { Operator = DateOperator.WithinLast, WithinAmount = 7, WithinUnit = DateWithinUnit.Days });
            ForAnyShipmentCondition anyShipment = new ForAnyShipmentCondition();
            // The carrier condition lives in the shipment condition's own container and is tested
            // against each of the order's shipments.
            anyShipment.Container.FirstGroup.Conditions.Add(new CarrierCondition { Operator = EnumEqualityOperator.Equal, Value = ShipmentTypeCode.FedEx });
            content.RootContainer.FirstGroup.Conditions.Add(anyShipment);

            // Only the 3-day-old order is both recent and has a FedEx shipment; the 1-day-old one
            // ships UPS and the 8-day-old one is too old.
            Assert.Equal(new[] { recentFedEx.OrderID }, Select(number, content).ToArray());

            // a date range takes whole local days at both ends; outside the range is the rest
            content = new FilterContent(FilterTarget.Orders);
            // The range runs from 8 to 3 days ago inclusive, so both end-of-range orders are
            // inside it and the 1-day-old order is not.
            content.RootContainer.FirstGroup.Conditions.Add(new OrderDateCondition { Operator = DateOperator.Between, FirstDate = today.AddDays(-8), SecondDate = today.AddDays(-3) });
            Assert.Equal(new[] { recentFedEx.OrderID, oldFedEx.OrderID }, Select(number, content).ToArray());
            ((DateCondition) content.RootContainer.FirstGroup.Conditions[0]).Operator = DateOperator.NotBetween;
            Assert.Equal(new[] { recentUps.OrderID }, Select(number, content).ToArray());
            ((DateCondition) content.RootContainer.FirstGroup.Conditions[0]).Operator = DateOperator.Yesterday;
            Assert.Equal(new[] { recentUps.OrderID }, Select(number, content).ToArray());

            // "in the last 3 whole days, without today" reaches back to the 3rd day before today
            content = new FilterContent(FilterTarget.Orders);
            // Excluding today, three whole days reach back to 3 days ago: the orders from 3 and 1
            // days ago match, the one from 8 days ago does not.
            content.RootContainer.FirstGroup.Conditions.Add(new OrderDateCondition { Operator = DateOperator.InLast, InLastMode = DateInLastMode.ExcludeCurrent, WithinAmount = 3, WithinUnit = DateWithinUnit.Days });
            Assert.Equal(new[] { recentFedEx.OrderID, recentUps.OrderID }, Select(number, content).ToArray());
        }

        // "Ship last name is in the list" (the list editor's lines): orders shipped to one of the names; "not in" the rest
        [Fact]
        public void OrdersShippedToNamesOfAListAreSelected()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            OrderEntity smith = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "a", ShipLastName = "Smith" });
            OrderEntity brown = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "b", ShipLastName = "Brown" });
            OrderEntity jones = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "c", ShipLastName = "Jones" });
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                foreach (OrderEntity order in new[] { smith, brown, jones })
                {
                    adapter.SaveEntity(order);
                }
                adapter.Commit();
            }

            string value = StringCondition.ItemsAsValue(new[] { "Smith", "Jones" });
            // A trailing newline adds no empty item, so the value reads back as exactly the two
            // names.
            Assert.Equal(new[] { "Smith", "Jones" }, StringCondition.ValueAsItems(value + Environment.NewLine).ToArray());

            FilterContent content = new FilterContent(FilterTarget.Orders);
            // Only ship last names are compared, so Smith and Jones match and Brown does not.
            OrderLastNameCondition lastName = new OrderLastNameCondition { Operator = StringOperator.IsInList, TargetValue = value, AddressOperator = BillShipAddressOperator.Ship };
            content.RootContainer.FirstGroup.Conditions.Add(lastName);
            Assert.Equal(new[] { smith.OrderID, jones.OrderID }, Select(number, content).ToArray());
            // Flipping to not-in-list on the same object selects the one remaining order.
            lastName.Operator = StringOperator.NotIsInList;
            Assert.Equal(new[] { brown.OrderID }, Select(number, content).ToArray());
        }

        // The editor's registry: it makes the condition kept under an identifier and finds the identifier of a condition
        [Fact]
        public void RegistryCreatesTheConditionTheEditorPicks()
        {
            // Find returns the definition registered under the identifier; its CreateCondition
            // makes a new condition of that kind.
            FilterDefinition carrier = FilterRegistry.Find("Shipment.Carrier");
            Assert.IsType<CarrierCondition>(carrier.CreateCondition());
            // The reverse lookup by condition type returns the very same definition instance.
            Assert.Same(carrier, FilterRegistry.GetTypedConditionKey(typeof(CarrierCondition)));
            // An unknown identifier yields null.
            Assert.Null(FilterRegistry.Find("No.Such"));

            // With an empty store-type array, the order date definition still reports its field as
            // available.
            Assert.True(FilterRegistry.Find("Order.Date").FieldHasStores(new StoreTypeCode[0]));
        }
    }
}
