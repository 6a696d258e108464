using System;
using Npgsql;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Filters;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.Filters.FilterSql;

namespace RenvaTia.Tests.Filters
{
    /// <summary>A store's own order condition in a filter, run against PostgreSQL on 127.0.0.1.</summary>
    public class StoreInvoiceConditionTests
    {
        static void MarketplaceAdvisorOrder(long orderID, string invoice)
        {
            var row = Filled(new MarketplaceAdvisorOrderEntity { InvoiceNumber = invoice });
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(row);
            }
            Execute("UPDATE \"MarketplaceAdvisorOrder\" SET \"OrderID\" = @order WHERE \"OrderID\" = @row", orderID, row.OrderID);
        }

        static void Execute(string sql, long order, long row)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(DataAccessAdapterBase.DefaultConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
            {
                con.Open();
                cmd.Parameters.AddWithValue("order", order);
                cmd.Parameters.AddWithValue("row", row);
                cmd.ExecuteNonQuery();
            }
        }

        // Job: "MarketplaceAdvisor Invoice # equals" selects the order with that invoice, and the combined order one of
        // whose original orders had it; the filter's saved form keeps the condition
        [Fact]
        public void InvoiceNumberSelectsTheOrderAndTheCombinedOrderThatHoldsIt()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            string invoice = "INV" + number;
            OrderEntity own = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "a" });
            OrderEntity combined = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "b" });
            OrderEntity other = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "c" });
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                foreach (OrderEntity order in new[] { own, combined, other })
                {
                    adapter.SaveEntity(order);
                }
                adapter.SaveEntity(Filled(new MarketplaceAdvisorOrderSearchEntity { OrderID = combined.OrderID, InvoiceNumber = invoice, OriginalOrderID = combined.OrderID }));
                adapter.Commit();
            }
            // the database stand-in keeps a sub-type order in its own table under a key of its own: its rows point at the orders above
            MarketplaceAdvisorOrder(own.OrderID, invoice);
            MarketplaceAdvisorOrder(other.OrderID, "other");

            FilterContent content = new FilterContent(FilterTarget.Orders);
            content.RootContainer.FirstGroup.Conditions.Add(new MarketplaceAdvisorInvoiceNumberCondition { Operator = StringOperator.Equals, TargetValue = invoice });

            try
            {
                Assert.Equal(new[] { own.OrderID, combined.OrderID }, Select(number, content).ToArray());
            }
            finally
            {
                // the stand-in reads the orders with their sub-types' tables: an order left in both would be read twice by later tests
                Execute("DELETE FROM \"MarketplaceAdvisorOrder\" WHERE \"OrderID\" IN (@order, @row)", own.OrderID, other.OrderID);
            }
        }
    }
}
