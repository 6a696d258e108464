/*
 * Saves three stores: one set up and enabled, one disabled, and one whose setup isn't complete.
 * StoreLookup must return them only after CheckForChangesNeeded, and each listing must filter them
 * by setup and enabled state. The test then saves two downloads for the first store and checks the
 * last download times. CheckForChanges runs before the saves, and GetStore doesn't see the new
 * stores until the change is signalled. The finally block deletes every row that was saved, even
 * when an assertion fails.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The stores the program keeps (StoreLookup) against PostgreSQL on 127.0.0.1 (.ci/postgres starts it).</summary>
    public class StoreLookupTests
    {
        [Fact]
        public void SavedStoresAreListedByStateOnceAChangeIsSignalled()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The GUID fragment makes the names unique per run, which lets the lookups and
            // CheckStoreName find exactly these stores.
            string name = "store-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            // the Store table's key is not an identity under the data model's mapping: ids are given here
            long id = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5;
            StoreEntity active = NewStore(id, name + "a", true, true);
            StoreEntity disabled = NewStore(id + 1000, name + "d", true, false);
            StoreEntity unfinished = NewStore(id + 2000, name + "u", false, true);

            // It starts empty so that the finally block can run when a failure happens before any
            // download is saved.
            DownloadEntity[] downloads = new DownloadEntity[0];
            try
            {
                StoreLookup.CheckForChanges();
                foreach (StoreEntity store in new[] { active, disabled, unfinished })
                {
                    StoreLookup.SaveStore(store);
                }

                // kept until a change is signalled
                Assert.Null(StoreLookup.GetStore(active.StoreID));
                StoreLookup.CheckForChangesNeeded();

                Assert.Equal(name + "a", StoreLookup.GetStore(active.StoreID).StoreName);
                // GetStores includes the store whose setup isn't complete, while GetAllStores
                // leaves it out but keeps the disabled one.
                Assert.Contains(StoreLookup.GetStores(), s => s.StoreID == unfinished.StoreID);
                Assert.DoesNotContain(StoreLookup.GetAllStores(), s => s.StoreID == unfinished.StoreID);
                Assert.Contains(StoreLookup.GetAllStores(), s => s.StoreID == disabled.StoreID);
                // GetEnabledStores drops the disabled store.
                Assert.DoesNotContain(StoreLookup.GetEnabledStores(), s => s.StoreID == disabled.StoreID);
                // The name passes when it belongs to the store given as the second argument.
                Assert.True(StoreLookup.CheckStoreName(name + "a", active, null));

                // the end of each store's latest download
                DateTime ended = new DateTime(2026, 3, 1, 10, 0, 0);
                // The first download ended a day before `ended` and the second ended at `ended`,
                // so the latest end is `ended`.
                downloads = new[] { NewDownload(id + 21, active.StoreID, ended.AddDays(-1), ended.AddDays(-1)), NewDownload(id + 1021, active.StoreID, ended.AddHours(-1), ended) };
                // No Commit follows this adapter, yet the reads below see the rows.
                using (DataConnection2 adapter = new DataConnection2())
                {
                    Array.ForEach(downloads, d => adapter.SaveEntity(d));
                }

                var lastDownloads = StoreLookup.GetLastDownloadTimes();
                Assert.Equal(ended, lastDownloads[active.StoreID]);
                // The disabled store has no downloads and maps to null, so stores without any
                // download still appear as keys.
                Assert.Null(lastDownloads[disabled.StoreID]);
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // The cast lets downloads and stores share one sequence. IsNew skips entities
                    // that were never saved.
                    foreach (var entity in downloads.Cast<CommonEntityBase>().Concat(new[] { active, disabled, unfinished }).Where(e => !e.IsNew))
                    {
                        adapter.DeleteEntity(entity);
                    }
                }
            }
        }

        /// <summary>
        /// Builds each store field by field instead of through Filled, with the type set to
        /// GenericModule. Only the id, name, setup state and enabled state differ between stores.
        /// </summary>
        static StoreEntity NewStore(long id, string name, bool setupComplete, bool enabled) =>
            new StoreEntity
            {
                StoreID = id, StoreName = name, TypeCode = (int) StoreTypeCode.GenericModule, SetupComplete = setupComplete, Enabled = enabled, License = "", Edition = "",
                Company = "", Street1 = "", Street2 = "", Street3 = "", City = "", StateProvCode = "", PostalCode = "", CountryCode = "US", Phone = "", Fax = "", Email = "", Website = "",
                AutoDownload = false, AutoDownloadMinutes = 15, AutoDownloadOnlyAway = false, DomesticAddressValidationSetting = 0, InternationalAddressValidationSetting = 0,
                ComputerDownloadPolicy = "", DefaultEmailAccountID = -1, ManualOrderPrefix = "", ManualOrderPostfix = "", ManagedInHub = false, ShouldMigrate = false
            };

        static DownloadEntity NewDownload(long id, long storeID, DateTime started, DateTime ended) =>
            new DownloadEntity
            {
                DownloadID = id, StoreID = storeID, ComputerID = "1", UserID = "1", Started = started, Ended = ended, Result = 1,
                QuantityTotal = 0, Log = new byte[0], OrdersQuantitySaved = 0, OnlineStatusCode = 0, UpdatedOnlineStatus = Guid.Empty
            };
    }
}
