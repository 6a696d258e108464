/*
 * Saves a new store and a download for it without setting either key. It checks that the database
 * hands out a positive key each time, and the download refers to the store by the key it was just
 * given.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>New stores and downloads get their keys from the database (PostgreSQL on 127.0.0.1).</summary>
    public class NewStoreKeyTests
    {
        [Fact]
        public void ANewStoreAndItsDownloadSavedWithoutAnIdGetOne()
        {
            DataConnection2.GetDefault().CreateSchema();
            StoreEntity store = Filled(new StoreEntity { StoreName = "Shop " + Guid.NewGuid().ToString("N").Substring(0, 8) });
            // No StoreID is set, so the key has to come from the database on insert.
            Assert.True(DataConnection2.GetDefault().SaveEntity(store));
            Assert.True(store.StoreID > 0);

            // The download refers to the store by the key generated a moment ago.
            DownloadEntity download = Filled(new DownloadEntity { StoreID = store.StoreID, Started = DateTime.UtcNow });
            Assert.True(DataConnection2.GetDefault().SaveEntity(download));
            Assert.True(download.DownloadID > 0);
        }
    }
}
