using System;
using System.Collections.Generic;
using Npgsql;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Stores.Platforms.Sears.CoreExtensions.Filters;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Tests.Filters;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A store platform's filter condition over its own order tables, against PostgreSQL on 127.0.0.1.</summary>
    public class PlatformFilterConditionTests
    {
        // "Sears PO Number is ...": the PO number stands on the Sears order or on one of its search rows (an order combined from others)
        [Fact]
        public void SearsPoNumberMatchesTheOrderOrItsSearchRows()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            string po = "PO" + number;
            OrderEntity own = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "a" });
            OrderEntity combined = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "b" });
            OrderEntity unrelated = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = "c" });
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                foreach (OrderEntity order in new[] { own, combined, unrelated })
                {
                    adapter.SaveEntity(order);
                }
                adapter.SaveEntity(Filled(new SearsOrderSearchEntity { OrderID = combined.OrderID, PoNumber = po, OriginalOrderID = combined.OrderID }));
                adapter.SaveEntity(Filled(new SearsOrderSearchEntity { OrderID = unrelated.OrderID, PoNumber = "other", OriginalOrderID = unrelated.OrderID }));
                adapter.Commit();
            }

            // the Sears part of each order, keyed by the order's own ID as the program's schema keeps it (the stand-in keeps a sub-type whole in its own table)
            Execute("INSERT INTO \"SearsOrder\" (\"OrderID\", \"PoNumber\") VALUES (@a, @po), (@b, 'other'), (@c, 'other')",
                ("a", own.OrderID), ("b", combined.OrderID), ("c", unrelated.OrderID), ("po", po));

            try
            {
                SqlGenerationContext context = new SqlGenerationContext();
                string where = new SearsPoNumberCondition { Operator = StringOperator.Equals, TargetValue = po }.GenerateSql(context);
                List<long> selected = FilterSql.Orders(number, where, context);

                Assert.Equal(new[] { own.OrderID, combined.OrderID }, selected);
            }
            finally
            {
                // the stand-in reads the orders with their sub-types' tables: an order left in both would be read twice by later tests
                Execute("DELETE FROM \"SearsOrder\" WHERE \"OrderID\" IN (@a, @b, @c)", ("a", own.OrderID), ("b", combined.OrderID), ("c", unrelated.OrderID));
            }
        }

        static void Execute(string sql, params (string Name, object Value)[] parameters)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(DataAccessAdapterBase.DefaultConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
            {
                con.Open();
                foreach ((string name, object value) in parameters)
                {
                    cmd.Parameters.AddWithValue(name, value);
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
