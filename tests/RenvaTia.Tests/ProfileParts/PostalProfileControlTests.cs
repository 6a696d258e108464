using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ProfileParts
{
    /// <summary>The USPS part of the shipping profile window (PostgreSQL on 127.0.0.1: the accounts and shipping settings).</summary>
    public class PostalProfileControlTests
    {
        // Job: the profile window finds the USPS profile control by shipment type; it loads the profile's memos, and a
        // setting unchecked is cleared when saved while the others keep their values
        [Fact]
        public void UspsProfileControlLoadsAndSavesTheProfile()
        {
            // a user is logged on: the dimensions editor asks the session for the user's permissions
            Download.StoreDownloadTests.LogOn("profile-");

            ILifetimeScope previous = ApplicationContainer.GetContainer();

            try
            {
                ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
                using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
                {
                    Assert.True(scope.Resolve<IIndex<ShipmentTypeCode, CarrierProfileBase>>().TryGetValue(ShipmentTypeCode.Usps, out CarrierProfileBase control));

                    ShippingProfileEntity profile = new ShippingProfileEntity { ShipmentType = ShipmentTypeCode.Usps, Postal = new PostalProfileEntity { Memo1 = "gift", Memo2 = "fragile", Usps = new UspsProfileEntity() } };
                    control.LoadProfile(profile);

                    Assert.Equal("gift", control.Controls.Find("memo1", true).Single().Text);
                    ((CheckBox) control.Controls.Find("memo1Use", true).Single()).Checked = false;
                    control.SaveToProfile();

                    Assert.Null(profile.Postal.Memo1);
                    Assert.Equal("fragile", profile.Postal.Memo2);
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }
    }
}
