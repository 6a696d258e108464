/*
 * Drives the data connection directly through two paths. The first inserts a row under a key the
 * caller chooses and reads one column back into a DataTable. The second runs raw commands in a
 * transaction that is rolled back when the delegate throws, so nothing written inside it is kept.
 */
using System;
using System.Data;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The data adapter's keyed inserts, typed-list reads and one-off transactions, against PostgreSQL on 127.0.0.1.</summary>
    public class DataConnectionTests
    {
        [Fact]
        public void AFilterSavedUnderItsOwnKeyIsReadBackAsATypedList()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Ticks give a key that differs on every run, so the name filter below finds only this
            // run's row.
            long id = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // Identity insert is switched on only around the one save, so FilterID is written
                // as given instead of being generated.
                adapter.SetIdentityInsert(true);
                adapter.SaveNewEntity(Filled(new FilterEntity { FilterID = id, Name = "search-" + id, FilterTarget = 2 }));
                adapter.SetIdentityInsert(false);

                ResultsetFields fields = new ResultsetFields(1);
                fields.DefineField(FilterFields.FilterID, 0);
                DataTable table = new DataTable();
                // The 1 and true cap the result at one row and allow duplicate rows, leaving a
                // single cell that holds the saved key.
                adapter.FetchTypedList(fields, table, new RelationPredicateBucket(FilterFields.Name == "search-" + id), 1, true);
                Assert.Equal(id, (long)Assert.Single(table.Rows.Cast<DataRow>())[0]);
            }
        }

        [Fact]
        public void AVersionUpdateCommandThatFailsLeavesNothingBehind()
        {
            string table = "s19_update_" + DateTime.UtcNow.Ticks;
            // The exception thrown inside the delegate must come out of InTransactionDo.
            // PostgreSQL DDL is transactional, so the rollback also undoes the CREATE TABLE.
            Assert.Throws<InvalidOperationException>(() => SqlAdapter.Default.InTransactionDo(command =>
            {
                command.CommandText = "CREATE TABLE " + table + " (id bigint)";
                command.ExecuteNonQuery();
                throw new InvalidOperationException("update failed");
            }));

            SqlAdapter.Default.InTransactionDo(command =>
            {
                // to_regclass yields NULL for a relation that does not exist, so true means the
                // rollback left no table behind.
                command.CommandText = "SELECT to_regclass('" + table + "') IS NULL";
                Assert.True((bool)command.ExecuteScalar());
            });
        }
    }
}
