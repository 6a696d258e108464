using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DownloadSave
{
    /// <summary>Stores of a platform (sub types of StoreEntity in the model) read through the program's store list.</summary>
    public class StoreHierarchyTests
    {
        // Job: a generic-file store saved is listed among the program's stores (StoreLookup) as a generic-file store,
        // with its own settings
        [Fact]
        public void PlatformStoreIsListedAsItsPlatformsStore()
        {
            DataConnection2.GetDefault().CreateSchema();
            GenericFileStoreEntity store = Filled(new GenericFileStoreEntity
            {
                TypeCode = (int) StoreTypeCode.GenericFile, StoreName = "hier-" + Guid.NewGuid().ToString("N"), SetupComplete = true, Enabled = true, DiskFolder = "/tmp/orders"
            });
            StoreLookup.SaveStore(store);
            StoreLookup.CheckForChangesNeeded();

            GenericFileStoreEntity listed = Assert.IsType<GenericFileStoreEntity>(StoreLookup.GetStore(store.StoreID));
            Assert.Equal((store.StoreName, "/tmp/orders"), (listed.StoreName, listed.DiskFolder));
            Assert.Contains(StoreLookup.GetEnabledStores(), s => s.StoreID == store.StoreID);
        }
    }
}
