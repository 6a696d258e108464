using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericFile.Warehouse;
using RenvaTia.Stores.Platforms.GenericFile.WizardPages;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.S014
{
    /// <summary>The generic-file store's warehouse page links the store being set up to a file store the warehouse keeps.</summary>
    public class GenericFileStoreSelectionTests
    {
        static readonly Guid warehouseID = Guid.NewGuid();

        // the warehouse's client (its own class stays out): one file store, in CSV format
        class Warehouse : IGenericFileWarehouseClient
        {
            public Task<Result2<Dictionary<Guid, Store>>> GetStores() =>
                Task.FromResult(Result2<Dictionary<Guid, Store>>.FromSuccess(new Dictionary<Guid, Store> { { warehouseID, new Store { Name = "Depot", StoreType = 31 } } }));

            public Task<Result2<GenericFileStore>> UpdateStore(Guid storeId, Store serverStore) =>
                Task.FromResult(storeId == warehouseID ? Result2<GenericFileStore>.FromSuccess(new GenericFileStore { Name = serverStore.Name, FileFormat = 2 }) : Result2<GenericFileStore>.FromError("unknown"));
        }

        static GenericFileStoreSelectionViewModel Create(IContainer container) => container.Resolve<GenericFileStoreSelectionViewModel>();

        [Fact]
        public async Task SelectedWarehouseStoreIsLinkedToTheNewStore()
        {
            using (IContainer container = ApplicationContainer.BuildContainer(b => b.RegisterType<Warehouse>().As<IGenericFileWarehouseClient>(), typeof(GenericFileStoreSelectionViewModel).Assembly))
            {
                GenericFileStoreSelectionViewModel page = Create(container);
                await page.LoadStoresAsync();
                GenericFileStoreEntity store = new GenericFileStoreEntity();

                Assert.True((await page.ConnectStoreAsync(store)).IsSuccess);
                Assert.Equal(warehouseID, store.WarehouseStoreID);
                Assert.Equal("Depot", store.StoreName);
                Assert.Equal(3, store.FileSource);
                Assert.Equal(2, store.FileFormat);

                page.SelectedStore = null;
                Assert.True((await page.ConnectStoreAsync(new GenericFileStoreEntity())).Failure);
            }
        }
    }
}
