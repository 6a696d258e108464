using System;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Profiles;
using Selteza.Shared;
using Xunit;

namespace RenvaTia.Tests.ProfileParts
{
    /// <summary>The shipping profiles' postal part and packages (PostgreSQL on 127.0.0.1).</summary>
    public class PostalProfileSaveTests
    {
        // Job: a USPS profile made ready by the profile classes saves its package's weight, and the profile cache's
        // loading reads it back from the database (the postal part: ProfileParts/ProfilePartsTests)
        [Fact]
        public void PostalProfileSavesAndLoadsItsPackageWeight()
        {
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
            }

            ILifetimeScope previous = ApplicationContainer.GetContainer();

            try
            {
                ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
                ShippingProfileRepository repository = ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>();
                repository.Start();

                ShippingProfileEntity profile = new ShippingProfileEntity { Name = "postal-" + Guid.NewGuid().ToString("N"), ShipmentType = ShipmentTypeCode.Usps };
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    ShippingProfileManager2.PrepareProfile(profile, false, adapter);
                    profile.Packages.Single().Weight = 2.5;
                    repository.SaveProfile(profile, adapter);
                    adapter.Commit();
                }

                // read back as the profile cache loads each profile (its packages by PackageProfileFields.ShippingProfileID)
                ShippingProfileEntity loaded = new ShippingProfileEntity(profile.ShippingProfileID);
                using (DataConnection2 adapter = new DataConnection2())
                {
                    Assert.True(adapter.FetchEntity(loaded));
                    ShippingProfileManager2.PrepareProfile(loaded, true, adapter);
                }

                Assert.Equal(2.5, loaded.Packages.Single().Weight);
                Assert.Equal(profile.ShippingProfileID, loaded.Packages.Single().ShippingProfileID);
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }

        // A saved UPS profile is made ready again as the profile cache does: its UPS part is fetched by its key
        [Fact]
        public void SavedUpsProfileIsPreparedAgain()
        {
            ILifetimeScope previous = ApplicationContainer.GetContainer();

            try
            {
                ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
                using (DataConnection2 adapter = DataConnection2.Create())
                {
                    adapter.CreateSchema();
                    ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>().Start();
                    ShippingProfileEntity profile = new ShippingProfileEntity { Name = "ups-" + Guid.NewGuid().ToString("N"), ShipmentType = ShipmentTypeCode.UpsOnLineTools };
                    Assert.True(adapter.SaveEntity(profile, true));

                    ShippingProfileManager2.PrepareProfile(profile, true, adapter);

                    Assert.NotNull(profile.Ups);
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }
    }
}
