using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using RenvaTia.ApplicationCore.Settings.PrintResultCleanup;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Threading;
using Xunit;

namespace RenvaTia.Tests.PrintResults
{
    /// <summary>The print results cleanup screen's delete work (PostgreSQL on 127.0.0.1).</summary>
    public class PrintResultCleanupTests
    {
        static PrintResultEntity Saved(DateTime printDate)
        {
            PrintResultEntity result = new PrintResultEntity { PrintDate = printDate, JobIdentifier = Guid.NewGuid(), UniqueIdentifier = Guid.NewGuid() };
            foreach (IEntityField2 f in result.Fields.GetAsEntityFieldCoreArray().Where(f => !f.IsNullable && !f.IsPrimaryKey && f.CurrentValue == null && f.Name != "RowVersion"))
            {
                Type t = Nullable.GetUnderlyingType(f.DataType) ?? f.DataType;
                result.SetNewFieldValue(f.Name, t == typeof(string) ? "" : t == typeof(byte[]) ? new byte[0] : Activator.CreateInstance(t));
            }

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(result, true);
            }

            return result;
        }

        static bool Exists(long id)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                return adapter.FetchEntity(new PrintResultEntity(id));
            }
        }

        // Job: Delete removes the print results printed before the chosen date, keeps the later ones and then drops
        // the resources no longer used; its last step, shrinking the database (SQL Server's own DBCC, on the program's
        // configured connection, which the test has not), fails after them
        [Fact]
        public void DeletesPrintResultsOlderThanTheDate()
        {
            DataConnection2.GetDefault().CreateSchema();
            PrintResultEntity old = Saved(DateTime.Now.AddDays(-90));
            PrintResultEntity recent = Saved(DateTime.Now.AddDays(-5));

            using (PrintResultCleanupForm form = new PrintResultCleanupForm())
            {
                ProgressTracker progress = new ProgressTracker();
                progress.AddItem("delete");
                progress.AddItem("resources");
                progress.AddItem("shrink");

                MethodInfo work = typeof(PrintResultCleanupForm).GetMethod("OnDeleteWork", BindingFlags.Instance | BindingFlags.NonPublic);
                Exception ex = Record.Exception(() => work.Invoke(form, new object[] { form, new DoWorkEventArgs(progress) }));

                Assert.NotNull(ex);
                Assert.Equal(ItemStatus.Completed, ((NamedLock) progress.GetItems()[1]).GetState());
                Assert.False(Exists(old.PrintResultID));
                Assert.True(Exists(recent.PrintResultID));
            }
        }
    }
}
