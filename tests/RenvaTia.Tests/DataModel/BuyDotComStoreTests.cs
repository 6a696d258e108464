/*
 * Saves a store with FTP credentials through the default connection. It then fetches the store by
 * its generated ID into a new entity and checks that the key and all three text fields come back
 * unchanged.
 */
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>A Buy.com store against PostgreSQL on 127.0.0.1.</summary>
    public class BuyDotComStoreTests
    {
        [Fact]
        public void SavesABuyDotComStoreAndReadsItBackWithItsID()
        {
            DataConnection2.GetDefault().CreateSchema();
            BuyDotComStoreEntity store = Filled(new BuyDotComStoreEntity { StoreName = "Buy.com shop", FtpUsername = "seller", FtpPassword = "secret" });
            Assert.True(DataConnection2.GetDefault().SaveEntity(store));

            // The new entity carries only the key, and FetchEntity fills in the rest from the
            // database.
            BuyDotComStoreEntity fetched = new BuyDotComStoreEntity(store.StoreID);
            Assert.True(DataConnection2.GetDefault().FetchEntity(fetched));
            Assert.Equal(store.StoreID, fetched.StoreID);
            Assert.Equal(new[] { "Buy.com shop", "seller", "secret" }, new[] { fetched.StoreName, fetched.FtpUsername, fetched.FtpPassword });
        }
    }
}
