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
    /// <summary>A shipping profile's carrier parts and packages, saved and read back (PostgreSQL on 127.0.0.1).</summary>
    public class ProfilePartsTests
    {
        // Job: a USPS profile made ready and saved through the program's profile repository keeps its postal part, that
        // part's USPS part and its package; the profile list (clones of the profile cache) gives them back
        [Fact]
        public void UspsProfileKeepsItsPartsAndPackage()
        {
            ILifetimeScope previous = ApplicationContainer.GetContainer();

            try
            {
                ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
                using (DataConnection2 adapter = DataConnection2.Create())
                {
                    adapter.CreateSchema();
                }

                ShippingProfileRepository repository = ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>();
                repository.Start();

                ShippingProfileEntity profile = new ShippingProfileEntity { Name = "usps-" + Guid.NewGuid().ToString("N"), ShipmentType = ShipmentTypeCode.Usps };
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    ShippingProfileManager2.PrepareProfile(profile, false, adapter);
                    profile.Postal.Memo1 = "memo";
                    profile.Postal.Usps.RateShop = true;
                    profile.Packages.Single().Weight = 3.25;
                    repository.SaveProfile(profile, adapter);
                    adapter.Commit();
                }

                ShippingProfileEntity loaded = repository.ShippingProfiles.Single(p => p.ShippingProfileID == profile.ShippingProfileID);

                Assert.Equal("memo", loaded.Postal.Memo1);
                Assert.True(loaded.Postal.Usps.RateShop);
                Assert.Equal(3.25, loaded.Packages.Single().Weight);
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }
    }
}
