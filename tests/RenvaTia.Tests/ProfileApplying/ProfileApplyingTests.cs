using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Stores;
using RenvaTia.Tests.Jobs;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.ProfileApplying
{
    /// <summary>Shipping profiles applied to an order's shipment: from the shipping window's profile menu, opened as the main
    /// window's ship button opens it, and through the profile applier a profile's shortcut runs (PostgreSQL on 127.0.0.1).</summary>
    public class ProfileApplyingTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        static ProfileApplyingTests() => OrderLoader.InitializeCaching();

        public ProfileApplyingTests()
        {
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
                UserSession2.InitializeForCurrentDatabase();
                UserEntity user = Filled(new UserEntity { Username = "profiles-" + Guid.NewGuid().ToString("N"), IsAdmin = true });
                user.Settings = Filled(new UserSettingsEntity());
                Assert.True(adapter.SaveEntity(user, true) && UserSession2.EnsureFullyAuthorized(user, false));
            }

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
            ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>().Start();
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        // A new order of a new store, and a new shipment of it of the given type as the program makes one
        private static ShipmentEntity NewShipment(ShipmentTypeCode type)
        {
            ShippingSettingsEntity settings = NewShippingSettings();
            settings.DefaultType = (int) type;
            ShippingSettingsManager.Save(settings);

            // the Store table's key is not an identity: the id is given, ending as a store's key ends
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "profiles-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true });
                adapter.SaveEntity(store, true);
                StoreLookup.CheckForChangesNeeded();
                OrderEntity order = Filled(new OrderEntity { StoreID = store.StoreID, OrderNumber = id, OrderNumberComplete = id.ToString() });
                adapter.SaveEntity(order, true);
                return ShipmentOperations.CreateShipment(order);
            }
        }

        // A new shipment given the carrier's part with one package, as the carrier's editor keeps them
        private static ShipmentEntity NewCarrierShipment(ShipmentTypeCode type, Action<ShipmentEntity> carrierPart)
        {
            ShipmentEntity shipment = NewShipment(ShipmentTypeCode.Other);
            shipment.ShipmentTypeCode = type;
            carrierPart(shipment);
            ShipmentTypeManager2.SaveShipment(shipment);
            return shipment;
        }

        // A profile of the type, made ready and saved as the profile window saves one, with what the edit gives it
        internal static ShippingProfileEntity SaveProfile(ShipmentTypeCode? type, Action<ShippingProfileEntity> edit)
        {
            ShippingProfileEntity profile = new ShippingProfileEntity { Name = type + "-" + Guid.NewGuid().ToString("N"), ShipmentType = type };
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                ShippingProfileManager2.PrepareProfile(profile, false, adapter);
                edit(profile);
                ShippingProfileManager2.SaveProfileWithAdapter(profile, adapter);
                adapter.Commit();
            }

            return profile;
        }

        // The profile applied to the shipment as its shortcut applies it: the profile service's item of the cached profile
        private static ShipmentEntity ApplyThroughShortcut(ShippingProfileEntity profile, ShipmentEntity shipment)
        {
            ShippingProfileApplier applier = (ShippingProfileApplier) ApplicationContainer.GetContainer().Resolve<IShippingProfileService>()
                .GetProfile(ShippingProfileManager2.GetReadOnlyProfileById(profile.ShippingProfileID));
            Assert.True(applier.AppliesToShipment(shipment));
            return applier.GetAdapter(shipment).Shipment;
        }

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // Job: the shipping window's profile menu lists an Other profile for the window's Other shipment; choosing it gives
        // the shipment the profile's label format, which the window then shows
        [Fact]
        public void WindowsProfileMenuAppliesAnOtherProfile()
        {
            ShipmentEntity shipment = NewShipment(ShipmentTypeCode.Other);
            ShippingProfileEntity profile = SaveProfile(ShipmentTypeCode.Other, p => p.RequestedLabelFormat = (int) ThermalLanguage.ZPL);
            string[] listed = null;
            ShipmentEntity shown = null;
            bool clicked = false;

            DateTime giveUp = DateTime.Now.AddSeconds(60);
            using (Form mainWindow = new Form())
            using (Timer timer = new Timer { Interval = 300 })
            using (IRunnable opener = ApplicationContainer.GetContainer().Resolve<IEnumerable<Lazy<IRunnable>>>()
                .Select(runnable => { try { return runnable.Value; } catch (Autofac.Core.DependencyResolutionException) { return null; } })
                .OfType<ShippingDialogOpener>().Single())
            {
                timer.Tick += (s, e) =>
                {
                    ShipmentProcessingForm window = Application.OpenForms.OfType<ShipmentProcessingForm>().FirstOrDefault();
                    if (window == null)
                    {
                        return;
                    }

                    List<ShipmentEntity> inWindow = window.Controls.OfType<ShipmentGrid>().Single().GetAllShipments().ToList();
                    if (!clicked && inWindow.Any())
                    {
                        // the user opens the profile menu with its button (once the window has loaded its shipment, it lists
                        // the profiles of its type) and chooses the profile
                        All(window).OfType<Button>().Single(b => b.Text == "Apply Profile").PerformClick();
                        ContextMenuStrip menu = (ContextMenuStrip) typeof(ShipmentProcessingForm).GetField("profileMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                        listed = menu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray();
                        menu.Close();
                        ToolStripMenuItem item = menu.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == profile.Name);
                        clicked = item != null;
                        item?.PerformClick();
                    }
                    else if (clicked && inWindow.Single().RequestedLabelFormat == (int) ThermalLanguage.ZPL)
                    {
                        shown = inWindow.Single();
                    }

                    if (shown != null || DateTime.Now > giveUp)
                    {
                        window.Close();
                    }
                };
                timer.Start();
                opener.Begin();

                ShipWin.ShippingWindowTests.ContinueOnThisThread();
                MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(mainWindow, new[] { shipment.OrderID }, DialogMode.Shipping), "MainForm");
            }

            Assert.Contains(profile.Name, listed);
            Assert.NotNull(shown);
            Assert.Equal(shipment.ShipmentID, shown.ShipmentID);
            Assert.Equal((int) ThermalLanguage.ZPL, ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).RequestedLabelFormat);
        }

        // Job: a FedEx profile's origin and label format, applied through its shortcut to a FedEx shipment, are the shipment's
        [Fact]
        public void FedExProfilesOriginAndLabelFormatApplyToAFedExShipment()
        {
            ShipmentEntity shipment = NewCarrierShipment(ShipmentTypeCode.FedEx, s =>
            {
                s.FedEx = Filled(new FedExShipmentEntity { ShipmentID = s.ShipmentID });
                s.FedEx.Packages.Add(Filled(new FedExPackageEntity { Weight = 1 }));
            });
            ShippingProfileEntity profile = SaveProfile(ShipmentTypeCode.FedEx, p =>
            {
                p.OriginID = (long) OriginType.Other;
                p.RequestedLabelFormat = (int) ThermalLanguage.EPL;
            });

            ShipmentEntity applied = ApplyThroughShortcut(profile, shipment);

            Assert.Equal((long) OriginType.Other, applied.OriginOriginID);
            Assert.Equal((int) ThermalLanguage.EPL, applied.RequestedLabelFormat);
        }

        // Job: a UPS profile with two packages, the second with its weight, gives a UPS shipment of one package two
        // packages, the second of that weight
        [Fact]
        public void UpsProfileWithTwoPackagesGivesTheShipmentTwoPackages()
        {
            ShipmentEntity shipment = NewCarrierShipment(ShipmentTypeCode.UpsOnLineTools, s =>
            {
                s.Ups = Filled(new UpsShipmentEntity { ShipmentID = s.ShipmentID });
                s.Ups.Packages.Add(UpsShipmentHelper.CreateDefaultPackage());
            });
            ShippingProfileEntity profile = SaveProfile(ShipmentTypeCode.UpsOnLineTools, p =>
            {
                p.Packages.Clear();
                p.Packages.Add(new UpsProfilePackageEntity());
                p.Packages.Add(new UpsProfilePackageEntity { Weight = 6.5 });
            });

            ShipmentEntity applied = ApplyThroughShortcut(profile, shipment);

            Assert.Equal(2, applied.Ups.Packages.Count);
            Assert.Equal(6.5, applied.Ups.Packages[1].Weight);
        }

        // Job: a USPS profile's memo and rate shopping, applied through its shortcut to a USPS shipment, are the shipment's
        // postal and USPS parts'
        [Fact]
        public void UspsProfilesMemoAndRateShoppingApplyToAUspsShipment()
        {
            ShipmentEntity shipment = NewCarrierShipment(ShipmentTypeCode.Usps, s =>
            {
                s.Postal = Filled(new PostalShipmentEntity { ShipmentID = s.ShipmentID });
                s.Postal.Usps = Filled(new UspsShipmentEntity { ShipmentID = s.ShipmentID });
            });
            ShippingProfileEntity profile = SaveProfile(ShipmentTypeCode.Usps, p =>
            {
                p.Postal.Memo1 = "usps-memo";
                p.Postal.Usps.RateShop = true;
            });

            ShipmentEntity applied = ApplyThroughShortcut(profile, shipment);

            Assert.Equal("usps-memo", applied.Postal.Memo1);
            Assert.True(applied.Postal.Usps.RateShop);
        }

        // Job: a DHL Express profile's service and package weight, applied through its shortcut to a DHL Express shipment,
        // are the shipment's and its package's
        [Fact]
        public void DhlExpressProfilesServiceAndWeightApplyToADhlExpressShipment()
        {
            ShipmentEntity shipment = NewCarrierShipment(ShipmentTypeCode.DhlExpress, s =>
            {
                s.DhlExpress = Filled(new DhlExpressShipmentEntity { ShipmentID = s.ShipmentID, Service = (int) DhlExpressServiceType.Package });
                s.DhlExpress.Packages.Add(DhlExpressShipmentType.CreateDefaultPackage());
            });
            ShippingProfileEntity profile = SaveProfile(ShipmentTypeCode.DhlExpress, p =>
            {
                p.DhlExpress.Service = (int) DhlExpressServiceType.Envelope;
                p.Packages.Add(new PackageProfileEntity { Weight = 3.5 });
            });

            ShipmentEntity applied = ApplyThroughShortcut(profile, shipment);

            Assert.Equal((int) DhlExpressServiceType.Envelope, applied.DhlExpress.Service);
            Assert.Equal(3.5, applied.DhlExpress.Packages.Single().Weight);
        }

        // Job: an i-parcel profile's reference and e-mail tracking, applied to an i-parcel shipment, are the shipment's
        [Fact]
        public void IParcelProfilesReferenceAndTrackingApplyToAnIParcelShipment()
        {
            // the i-parcel part is made when the shipment is loaded, and not saved (README)
            ShipmentEntity shipment = NewCarrierShipment(ShipmentTypeCode.iParcel, s => { });
            ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            ShippingProfileEntity profile = SaveProfile(ShipmentTypeCode.iParcel, p =>
            {
                p.IParcel.Reference = "ip-ref";
                p.IParcel.TrackByEmail = true;
            });

            // as the window's profile menu applies it (the shortcut's path ends at the shipment's adapter, which i-parcel lacks)
            ApplicationContainer.GetContainer().Resolve<IProfileApplierFactory>().GetApplier(profile.ShipmentType)
                .ApplyProfile(ShippingProfileManager2.GetReadOnlyProfileById(profile.ShippingProfileID), shipment);

            Assert.Equal("ip-ref", shipment.IParcel.Reference);
            Assert.True(shipment.IParcel.TrackByEmail);
        }

        // Job: a profile of no type, applied through its shortcut to an Other shipment, gives it the profile's label format
        [Fact]
        public void ProfileOfNoTypeAppliesToAnOtherShipment()
        {
            ShipmentEntity shipment = NewShipment(ShipmentTypeCode.Other);
            ShippingProfileEntity profile = SaveProfile(null, p => p.RequestedLabelFormat = (int) ThermalLanguage.EMail);

            ShipmentEntity applied = ApplyThroughShortcut(profile, shipment);

            Assert.Equal(ShipmentTypeCode.Other, applied.ShipmentTypeCode);
            Assert.Equal((int) ThermalLanguage.EMail, applied.RequestedLabelFormat);
        }
    }
}
