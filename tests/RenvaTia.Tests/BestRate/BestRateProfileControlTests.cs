using System.Windows.Forms;
using Autofac;
using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings.Origin;
using Screen = RenvaTia.Tests.Screens.Screen;
using Xunit;

namespace RenvaTia.Tests.BestRate
{
    /// <summary>The Best Rate part of the shipping profile window (PostgreSQL on 127.0.0.1: the origins and accounts)</summary>
    public class BestRateProfileControlTests
    {
        // Job: a Best Rate profile that leaves from the store address shows that origin, by name, in its origin box
        [Fact]
        public void ProfileOriginIsShownInTheOriginBox()
        {
            using (Screen.LogOnAdmin())
            using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
            {
                EndiciaAccountLoader.Initialize();
                Assert.True(scope.Resolve<IIndex<ShipmentTypeCode, CarrierProfileBase>>().TryGetValue(ShipmentTypeCode.BestRate, out CarrierProfileBase control));

                ShippingProfileEntity profile = new ShippingProfileEntity { ShipmentType = ShipmentTypeCode.BestRate, OriginID = (long) OriginType.Store, BestRate = new BestRateProfileEntity() };
                profile.Packages.Add(new PackageProfileEntity());
                control.LoadProfile(profile);

                ComboBox origin = Screen.Field<ComboBox>(control, "originComboBox");
                Assert.Equal("Store Address", origin.GetItemText(origin.SelectedItem));
            }
        }
    }
}
