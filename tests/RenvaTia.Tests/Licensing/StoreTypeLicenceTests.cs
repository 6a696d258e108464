using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Stores;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Licensing
{
    /// <summary>The licence's store type requirements (PostgreSQL on 127.0.0.1).</summary>
    public class StoreTypeLicenceTests
    {
        // Job: a licence that does not allow generic file stores is not met while one is set up: the program's
        // enforcer of that store type, as the container gives it to the licence manager, says so
        [Fact]
        public void GenericFileStoreBreaksALicenceWithoutIt()
        {
            long id = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5; // the store key ends in the Store suffix (5), as the permission checks read it
            StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "gf-" + id, SetupComplete = true, TypeCode = (int) StoreTypeCode.GenericFile });
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                Assert.True(adapter.SaveEntity(store));
            }
            StoreLookup.CheckForChangesNeeded();
            ILifetimeScope previous = ApplicationContainer.GetContainer();

            try
            {
                ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
                using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
                {
                    ILicenseEnforcer enforcer = scope.Resolve<IEnumerable<ILicenseEnforcer>>().Single(x => x.EditionFeature == EditionFeature.GenericFile);

                    Assert.Equal(ComplianceStatus.NotCompliant, enforcer.EnforceAsync(new Licensing.FeatureRestrictionTests.Settings(), LicenseEnforcementKind.Logon).Value);
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
                using (DataConnection2 adapter = DataConnection2.Create())
                {
                    adapter.DeleteEntity(store);
                }
                StoreLookup.CheckForChangesNeeded();
            }
        }
    }
}
