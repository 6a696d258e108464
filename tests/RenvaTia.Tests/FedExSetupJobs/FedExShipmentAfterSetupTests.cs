using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Tests.ProfileApplying;
using RenvaTia.Tests.ShipWin;
using Stubs.DalvaVelShipping;
using Xunit;

namespace RenvaTia.Tests.FedExSetupJobs
{
    /// <summary>FedEx shipments of the shipping window, opened as the main window's ship button opens it, after FedEx is set up
    /// through its wizard (the DalvaVel and FedEx stand-ins on loopback; PostgreSQL on 127.0.0.1).</summary>
    public class FedExShipmentAfterSetupTests : IDisposable
    {
        // The shipping window tests' set-up: a logged-on user, the program's container and its profile cache started
        private readonly ShippingWindowTests window = new ShippingWindowTests();
        private readonly DalvaVelShippingStandIn dalvaVel = new DalvaVelShippingStandIn();

        public FedExShipmentAfterSetupTests()
        {
            ShippingWindowTests.SetUpFedEx(dalvaVel);
            ShippingWindowTests.SetDefaultType(ShipmentTypeCode.FedEx);
        }

        public void Dispose()
        {
            dalvaVel.Dispose();
            window.Dispose();
        }

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // Job: the ship button's new FedEx shipment has the wizard's account, from FedEx's primary profile, and rated as the
        // shipping window's rate worker rates it, it gets FedEx's rates
        [Fact]
        public void ShipButtonsFedExShipmentHasTheWizardsAccountAndIsRatedByFedEx()
        {
            List<ShipmentEntity> shown = null;

            ShippingWindowTests.Ship(ShippingWindowTests.NewOrder(), w => (shown = ShippingWindowTests.Shown(w)) != null);

            ShipmentEntity shipment = ShipmentTypeManager2.LoadShipment(Assert.Single(shown).ShipmentID);
            FedExAccountCache.InvalidateCache();
            Assert.Equal(FedExAccountCache.GetAccounts().Single().FedExAccountID, shipment.FedEx.FedExAccountID);

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, ApplicationContainer.GetContainer().Resolve<ShipmentAdapterFactory>().GetShipmentTypeDetails(shipment));

            Assert.IsNotType<RateResultWithError>(rates);
            Assert.Contains(rates.Rates, r => r.Amount > 0 && ((FedExRateSelection) r.Tag).GetValue() == FedExServiceType.FedExGround);
        }

        // Job: a FedEx profile with a service and two packages, chosen in the shipping window's profile menu, gives the
        // window's FedEx shipment that service and two packages
        [Fact]
        public void WindowsProfileMenuAppliesAFedExProfilesServiceAndPackages()
        {
            ShippingProfileEntity profile = ProfileApplyingTests.SaveProfile(ShipmentTypeCode.FedEx, p =>
            {
                p.FedEx.Service = (int) FedExServiceType.FedEx2Day;
                p.Packages.Clear();
                p.Packages.Add(new FedExProfilePackageEntity());
                p.Packages.Add(new FedExProfilePackageEntity { Weight = 4 });
            });
            bool clicked = false;
            ShipmentEntity applied = null;

            ShippingWindowTests.Ship(ShippingWindowTests.NewOrder(), w =>
            {
                List<ShipmentEntity> inWindow = ShippingWindowTests.Shown(w);
                if (!clicked && inWindow.Any())
                {
                    // the user opens the profile menu with its button and chooses the profile
                    All(w).OfType<Button>().Single(b => b.Text == "Apply Profile").PerformClick();
                    ContextMenuStrip menu = (ContextMenuStrip) typeof(ShipmentProcessingForm).GetField("profileMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w);
                    menu.Close();
                    ToolStripMenuItem item = menu.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == profile.Name);
                    clicked = item != null;
                    item?.PerformClick();
                }
                else if (clicked && inWindow.Single().FedEx.Service == (int) FedExServiceType.FedEx2Day)
                {
                    applied = inWindow.Single();
                }

                return applied != null;
            });

            Assert.NotNull(applied);
            ShipmentEntity saved = ShipmentTypeManager2.LoadShipment(applied.ShipmentID);
            Assert.Equal((int) FedExServiceType.FedEx2Day, saved.FedEx.Service);
            Assert.Equal(2, saved.FedEx.Packages.Count);
            Assert.Equal(4, saved.FedEx.Packages[1].Weight);
        }
    }
}
