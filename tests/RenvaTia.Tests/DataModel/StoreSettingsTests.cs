/*
 * Saves a generic-file store with its disk folder and file-name settings, then fetches a new
 * entity by the assigned StoreID. It checks that the base store name and the sub-type's own fields
 * both came back.
 */
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A store sub-type's own settings against PostgreSQL on 127.0.0.1.</summary>
    public class StoreSettingsTests
    {
        [Fact]
        public void SavesAGenericFileStoresDiskSettingsAndReadsThemBack()
        {
            DataConnection2.GetDefault().CreateSchema();
            GenericFileStoreEntity store = Filled(new GenericFileStoreEntity { StoreName = "Order files", DiskFolder = "/srv/orders", NamePatternMatch = "*.xml", SuccessMoveFolder = "/srv/orders/done" });
            // SaveEntity fills StoreID with the key the database assigned, and the fetch below
            // relies on that key.
            Assert.True(DataConnection2.GetDefault().SaveEntity(store));

            GenericFileStoreEntity fetched = new GenericFileStoreEntity(store.StoreID);
            Assert.True(DataConnection2.GetDefault().FetchEntity(fetched));
            Assert.Equal(new[] { "Order files", "/srv/orders", "*.xml", "/srv/orders/done" }, new[] { fetched.StoreName, fetched.DiskFolder, fetched.NamePatternMatch, fetched.SuccessMoveFolder });
        }
    }
}
