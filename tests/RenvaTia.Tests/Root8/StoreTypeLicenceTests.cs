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
using RenvaTia.Editions.Brown;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Policies;
using RenvaTia.Stores;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Root8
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

                    Assert.Equal(ComplianceStatus.NotCompliant, enforcer.EnforceAsync(new Settings(), LicenseEnforcementKind.Logon).Value);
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

        // A licence allowing no store type
        private class Settings : ILicenseSettings
        {
            public bool IsTrial { get; set; }
            public bool IsExpired { get; set; }
            public bool IsSuspended { get; set; }
            public Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>> EditionsByShipmentType { get; } = new Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>>();
            public Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>> PoliciesByShipmentType { get; } = new Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>>();
            public int GracePeriodDays { get; set; }
            public IEnumerable<string> EnabledFeatures { get; set; }
            public PostalEditionKind BrownEdition { get; set; }
            public bool IsLicenseValid { get; set; }
            public UpsStatus UpsAccountStatus { get; set; }
            public bool IsRateShopping { get; set; }
            public bool IsInsuranceEnabled { get; set; }
            public bool IsLabelReprint { get; set; }
            public bool IsCarrierBlocked { get; set; }
            public bool IsPastDue { get; set; }
            public bool IsAccountLocked { get; set; }
            public bool IsOfflineAllowed { get; set; }
            public bool IsRegistered { get; set; }
            public bool IsUpgradeRequired { get; set; }
            public int MaxStores { get; set; }
            public int MaxUsers { get; set; }
            public DateTime ExpirationDate { get; set; }
            public LicenseExpiration LicenseTier { get; set; }
            public int ShipmentsUsed => 0;
            public int ShipmentLimit => 0;
            public bool IsStoreTypeAllowed(StoreTypeCode storeTypeCode) => false;
            public bool IsOnline => false;
            public string GetPolicyLabel(ShipmentTypeCode shipmentTypeCode, ShippingPolicyType policyType) => null;
            public bool IsVerified { get; set; }
            public string LicenseMessage => null;
        }
    }
}
