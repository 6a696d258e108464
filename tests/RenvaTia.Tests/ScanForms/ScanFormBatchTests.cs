/*
 * Checks ScanFormBatch counting and printing with an account and a database written here. A batch
 * with no BatchId counts the shipments of the scan forms added to it. A batch with a BatchId asks
 * the database instead. Print passes the batch to the database's prompt.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.ScanForms;
using Xunit;

namespace RenvaTia.Tests.ScanForms
{
    public class ScanFormBatchTests
    {
        class Account : ScanForm2
        {
            public UspsAccountEntity Entity = new UspsAccountEntity();
            public IEntity2 GetEntity() => Entity;
            public IEnumerable<long> GetEntityIds() => Enumerable.Empty<long>();
            public IEnumerable<ScanFormBatch> GetItems() => Enumerable.Empty<ScanFormBatch>();
            public string GetDisplayName() => "account";
            public long GetItemId(ScanFormBatch batch) => 0;
            public IScanFormProcessor CreateLoader(ILifetimeScope lifetimeScope) => null;
            public IScanFormConfirmation GetFactory() => null;
        }

        class Database : IScanFormBatchContents, IScanFormBatchNumbering
        {
            public List<ScanFormBatch> Printed = new List<ScanFormBatch>();
            /// <summary>
            /// A fixed 7, distinct from the 3 counted from the forms, shows which source answered.
            /// </summary>
            public int GetShipmentCount(ScanFormBatch batch) => 7;
            public bool PromptScanForm(IWin32Window owner, ScanFormBatch batch) { Printed.Add(batch); return true; }
        }

        [Fact]
        public void NewBatchCountsTheShipmentsOfItsFormsAndASavedOneAsksTheDatabase()
        {
            var account = new Account();
            var database = new Database();
            // The same object fills both database roles, and no saved summaries are given.
            var batch = new ScanFormBatch(account, database, Enumerable.Empty<ScanFormSummary>(), database);

            // the carrier made two forms: two shipments and one
            batch.AddScanForm("first", new[] { new ShipmentEntity(), new ShipmentEntity() }, new UspsScanFormEntity(), new List<byte[]>());
            batch.AddScanForm("second", new[] { new ShipmentEntity() }, new UspsScanFormEntity(), new List<byte[]>());

            Assert.Same(account.Entity, batch.AccountEntity);
            // The two forms hold 2 + 1 shipments, making 3 while the batch is unsaved.
            Assert.Equal(3, batch.ShipmentCount);
            Assert.Equal(new[] { "first", "second" }, batch.ScanForms.Select(x => x.Description));

            batch.BatchId = 12;
            // Once BatchId is set, the count comes from GetShipmentCount, so it is 7.
            Assert.Equal(7, batch.ShipmentCount);

            // Print calls the prompt with this batch, and the prompt answers true.
            Assert.True(batch.Print(null));
            Assert.Same(batch, database.Printed.Single());
        }
    }
}
