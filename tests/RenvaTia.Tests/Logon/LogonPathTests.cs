using System;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers;
using RenvaTia.OrderLookup;
using RenvaTia.Stores;
using RenvaTia.Stores.Orders.Archive;
using RenvaTia.Stores.Services;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Logon
{
    /// <summary>The steps the main window runs after logon, each resolved from the program's container as the program builds
    /// it (PostgreSQL on 127.0.0.1).</summary>
    public class LogonPathTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public LogonPathTests() => ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

        public void Dispose() => ApplicationContainer.SetContainer((IContainer) previous);

        [Fact]
        public void LogonArchivesThenReadsTheStoresAgain()
        {
            DataConnection2.GetDefault().CreateSchema();
            StoreLookup.GetStores();
            StoreEntity store = Filled(new StoreEntity { StoreName = "logon-" + Guid.NewGuid().ToString("N"), TypeCode = (int) StoreTypeCode.GenericFile, SetupComplete = false });
            Assert.True(DataConnection2.GetDefault().SaveEntity(store));

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                scope.Resolve<IArchiveRunner>().RunArchive();
                scope.Resolve<IStoreStartup>().Initialize();
                Assert.Contains(StoreLookup.GetStores(), s => s.StoreID == store.StoreID);

                // the setup and connection services go over every store of the database, which other tests share (stores of
                // types not in the build among them): they are resolved here, not run
                Assert.IsType<StoreSetupService>(scope.Resolve<IStoreSetupService>());
                Assert.IsType<StoreConnectionService>(scope.Resolve<IStoreConnectionService>());
                scope.Resolve<IOrderLookupRefresher>().Refresh();
                Assert.IsType<ReleaseNotesDashboard>(scope.Resolve<IDashboardContentLoader>());
            }
        }
            // the carrier services after logon read the FedEx accounts before anything loaded the account cache
        [Fact]
        public void CarrierAccountsAreReadWithoutAnEarlierLoad()
        {
            DataConnection2.GetDefault().CreateSchema();
            FedExAccountEntity account = Filled(new FedExAccountEntity { Description = "logon-" + Guid.NewGuid().ToString("N"), DalvaVelCarrierID = "linked" });
            Assert.True(DataConnection2.GetDefault().SaveEntity(account));

            CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity> accounts = ApplicationContainer.GetContainer().Resolve<CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity>>();
            accounts.Reload();
            Assert.Contains(accounts.LookupAccounts, a => a.FedExAccountID == account.FedExAccountID);
        }
    }
}
