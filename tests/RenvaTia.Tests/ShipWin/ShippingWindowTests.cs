using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;
using RenvaTia.Tests.Jobs;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Editing;
using RenvaTia.UI.Controls;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Tests.CarrierSetup;
using RenvaTia.UI.Wizard;
using RenvaTia.Users;
using Selteza.Shared;
using Stubs.DalvaVelShipping;
using Stubs.FedEx;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.ShipWin
{
    /// <summary>The shipping window, opened as the main window's ship button opens it (PostgreSQL on 127.0.0.1).</summary>
    public class ShippingWindowTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        static ShippingWindowTests() => OrderLoader.InitializeCaching();

        public ShippingWindowTests()
        {
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
                UserSession2.InitializeForCurrentDatabase();
                UserEntity user = Filled(new UserEntity { Username = "shipwin-" + Guid.NewGuid().ToString("N") });
                user.Settings = Filled(new UserSettingsEntity());
                Assert.True(adapter.SaveEntity(user, true) && UserSession2.EnsureFullyAuthorized(user, false));
            }

            ShippingSettingsEntity settings = NewShippingSettings();
            settings.DefaultType = (int) ShipmentTypeCode.Other;
            ShippingSettingsManager.Save(settings);

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));

            // The profile cache, as the program starts it with its other startup components
            ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>().Start();
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        internal static OrderEntity NewOrder()
        {
            long id = DateTime.UtcNow.Ticks % 100000000 * 1000 + 5;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                StoreEntity store = Filled(new StoreEntity { StoreID = id, StoreName = "shipwin-" + id, TypeCode = (int) StoreTypeCode.WooCommerce, SetupComplete = true, Enabled = true,
                    Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO", PostalCode = "63102", CountryCode = "US" });
                adapter.SaveEntity(store, true);
                StoreLookup.CheckForChangesNeeded();
                OrderEntity order = Filled(new OrderEntity { StoreID = store.StoreID, OrderNumber = id, OrderNumberComplete = id.ToString(), ShipFirstName = "Ann",
                    ShipLastName = "Lee", ShipStreet1 = "2 Elm St", ShipCity = "Springfield", ShipStateProvCode = "IL", ShipPostalCode = "62701", ShipCountryCode = "US" });
                adapter.SaveEntity(order, true);
                return order;
            }
        }

        // Under Mono every WinForms context posts through one control, made on the first thread that made a control; the tests
        // run on changing threads, so a window's awaits would continue on one no longer running a message loop. The control is
        // made again on this thread, as the program's one window thread holds it
        internal static void ContinueOnThisThread()
        {
            System.Reflection.FieldInfo shared = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            if (shared != null && ((Control) shared.GetValue(null)).InvokeRequired)
            {
                Control control = new Control();
                control.CreateControl();
                shared.SetValue(null, control);
            }
        }

        // Sends the ship button's message for the order as the main window sends it, to the opener the main window begins
        // after logon (of its runnables, those that can't be made are left, as it leaves them); the window is closed once
        // done says so (or after 60 seconds)
        internal static void Ship(OrderEntity order, Func<ShipmentProcessingForm, bool> done, DialogMode mode = DialogMode.Shipping)
        {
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
                    if (window != null && (DateTime.Now > giveUp || done(window)))
                    {
                        window.Close();
                    }
                };
                timer.Start();
                opener.Begin();

                ContinueOnThisThread();
                MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(mainWindow, new[] { order.OrderID }, mode), "MainForm");
            }
        }

        internal static List<ShipmentEntity> Shown(ShipmentProcessingForm window) => window.Controls.OfType<ShipmentGrid>().Single().GetAllShipments().ToList();

        // Job: the ship button's message for a selected order opens the shipping window on a new shipment of that order, of
        // the default (Other) type, saved
        [Fact]
        public void ShipButtonOpensTheWindowOnTheOrdersShipment()
        {
            OrderEntity order = NewOrder();
            List<ShipmentEntity> shown = null;

            Ship(order, window => (shown = Shown(window)) != null);

            ShipmentEntity shipment = Assert.Single(shown);
            Assert.Equal(order.OrderID, shipment.OrderID);
            Assert.Equal(ShipmentTypeCode.Other, ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).ShipmentTypeCode);
            Assert.Equal("Springfield", shipment.ShipCity);
        }

        // Job: the window's processing (behind its licence check, which the licence keys' cipher stops here: README) processes
        // its shipment through the program's processing workflow
        [Fact]
        public void WindowsProcessingProcessesTheShipment()
        {
            ShipmentEntity shipment = ShipmentOperations.CreateShipment(NewOrder());

            ShipmentMessage result = Task.Run(() => ApplicationContainer.GetContainer().Resolve<RatingDialog>()
                .GetRatesAsync(new[] { shipment }, null, null, null)).Result.Single();

            Assert.True(result.IsSuccessful, result.Error?.Message);
            Assert.True(ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Processed);
        }

        // FedEx set up through its wizard as the shipping settings open it (its account connected on the DalvaVel stand-in),
        // then the window's container as the program builds it
        internal static void SetUpFedEx(DalvaVelShippingStandIn dalvaVel)
        {
            using (WizardForm wizard = FedExSetupWizardTests.WizardPastContactPage(dalvaVel, (DateTime.UtcNow.Ticks % 1000000000).ToString()))
            {
                for (int page = 0; page < 10 && wizard.DialogResult != DialogResult.OK; page++)
                {
                    wizard.MoveNext();
                }
            }

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
        }

        internal static void SetDefaultType(ShipmentTypeCode code)
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            settings.DefaultType = (int) code;
            ShippingSettingsManager.Save(settings);
        }

        // Job: after the FedEx setup (which leaves FedEx its primary profile) with FedEx the default type, the ship button
        // opens the window on the order's new FedEx shipment, with its primary profile's packages; its services are listed
        // as the FedEx editor lists them (the editor itself stops under Mono: README); on the wizard's account, as the
        // editor's account list
        // sets it, the window's processing (behind its licence check) sends its ship request to the FedEx services, whose
        // PDF label the processing can't open (the stand-in's PDF page has no cross-reference table: README)
        [Fact]
        public void ShipButtonMakesAFedExShipmentAfterTheFedExSetup()
        {
            using (DalvaVelShippingStandIn dalvaVel = new DalvaVelShippingStandIn())
            {
                SetUpFedEx(dalvaVel);
                SetDefaultType(ShipmentTypeCode.FedEx);
                OrderEntity order = NewOrder();
                List<ShipmentEntity> shown = null;

                Ship(order, window => (shown = Shown(window)) != null);

                ShipmentEntity shipment = ShipmentTypeManager2.LoadShipment(Assert.Single(shown).ShipmentID);
                Assert.Equal(ShipmentTypeCode.FedEx, shipment.ShipmentTypeCode);
                // as many packages as FedEx's primary profile has (one, as the setup makes it; a user may have given it more)
                ShippingProfileEntity primary = ShippingProfileManager2.GetPrimaryProfile(ShipmentTypeCode.FedEx);
                Assert.Equal(Math.Max(1, primary.Packages.Count), shipment.FedEx.Packages.Count);
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    Dictionary<int, string> services = scope.ResolveKeyed<ShippingRateProvider>(ShipmentTypeCode.FedEx).GetDescriptions(new[] { shipment });
                    Assert.True(services.Count > 1 && services.ContainsKey(shipment.FedEx.Service));
                }

                using (FedExStandIn fedEx = new FedExStandIn())
                {
                    string production = FedExEndpointUrl.ProductionUrl, test = FedExEndpointUrl.TestUrl;
                    FedExEndpointUrl.ProductionUrl = FedExEndpointUrl.TestUrl = fedEx.Url;
                    try
                    {
                        FedExAccountCache.InvalidateCache();
                        shipment.FedEx.FedExAccountID = FedExAccountCache.GetAccounts().Single().FedExAccountID;
                        shipment.Order = order;
                        ShipmentMessage result = Task.Run(() => ApplicationContainer.GetContainer().Resolve<RatingDialog>()
                            .GetRatesAsync(new[] { shipment }, null, null, null)).Result.Single();

                        Assert.False(result.IsSuccessful);
                        Assert.EndsWith("/processShipment", fedEx.LastAction);
                        Assert.False(ShipmentTypeManager2.LoadShipment(shipment.ShipmentID).Processed);
                    }
                    finally
                    {
                        FedExEndpointUrl.ProductionUrl = production;
                        FedExEndpointUrl.TestUrl = test;
                    }
                }
            }
        }

        // Job: with USPS the default type, the ship button opens the window on the order's new USPS shipment, its postal and
        // USPS parts saved
        [Fact]
        public void ShipButtonMakesAUspsShipment()
        {
            SetDefaultType(ShipmentTypeCode.Usps);
            List<ShipmentEntity> shown = null;

            Ship(NewOrder(), window => (shown = Shown(window)) != null);

            ShipmentEntity shipment = ShipmentTypeManager2.LoadShipment(Assert.Single(shown).ShipmentID);
            Assert.Equal(ShipmentTypeCode.Usps, shipment.ShipmentTypeCode);
            Assert.False(shipment.Postal.Usps.IsNew);
        }

        // A type with no rating service (UPS: its rating chain is not shipped) is one the window doesn't rate, and rating its
        // shipment as the window's rate worker does gives no rates instead of failing the worker
        [Fact]
        public void TypeWithoutRatingServiceGivesNoRates()
        {
            ShipmentEntity shipment = ShipmentOperations.CreateShipment(NewOrder());
            ShipmentType2 ups = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.UpsOnLineTools);

            Assert.False(ups.SupportsGetRates);
            Assert.True(ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.FedEx).SupportsGetRates);
            Assert.Empty(ShipmentTypeManager2.GetRates(shipment, ups).Rates);
        }

        // Job: a shipment type chosen in the window is kept: the window's refresh reads its shipment again from the database,
        // and it is of that type (FedEx, set up through its wizard; its editor stops under Mono: README)
        [Fact]
        public void TypeChosenInTheWindowIsKept()
        {
            using (DalvaVelShippingStandIn dalvaVel = new DalvaVelShippingStandIn())
            {
                SetUpFedEx(dalvaVel);
                SetDefaultType(ShipmentTypeCode.Other);
                ShipmentEntity before = null;
                ShipmentTypeCode typeBefore = ShipmentTypeCode.None;
                List<ShipmentEntity> shown = null;

                Ship(NewOrder(), window =>
                {
                    if (before == null)
                    {
                        if (All(window).OfType<ShipmentEditor2>().Any())
                        {
                            before = Shown(window).Single();
                            typeBefore = before.ShipmentTypeCode;
                            All(window).OfType<ShipmentTypeComboBox>().Single().SelectedValue = ShipmentTypeCode.FedEx;
                        }

                        return false;
                    }

                    shown = Shown(window);
                    return shown.Single() != before;
                });

                Assert.Equal(ShipmentTypeCode.Other, typeBefore);
                Assert.Equal(ShipmentTypeCode.FedEx, Assert.Single(shown).ShipmentTypeCode);
                Assert.Equal(ShipmentTypeCode.FedEx, ShipmentTypeManager2.LoadShipment(shown[0].ShipmentID).ShipmentTypeCode);
            }
        }

        // A processed Other shipment of a new order, insured with RenvaTia Insurance, and its policy (a claim when claimID is given)
        private static (OrderEntity Order, long ShipmentID) InsuredOrder(long? claimID)
        {
            OrderEntity order = NewOrder();
            ShipmentEntity shipment = ShipmentOperations.CreateShipment(order);
            shipment.Processed = true;
            shipment.ProcessedDate = DateTime.UtcNow;
            shipment.Insurance = true;
            shipment.InsuranceProvider = (int) InsuranceProvider.RenvaTia;
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(shipment);
                adapter.SaveEntity(Filled(new InsurancePolicyEntity { InsurancePolicyID = shipment.ShipmentID, ClaimID = claimID, ClaimType = (int) InsureShipClaimType.Lost,
                    ItemName = "Desk lamp", DamageValue = 39.5m, EmailAddress = "buyer@example.com", SubmissionDate = claimID == null ? (DateTime?) null : DateTime.UtcNow }));
            }

            return (order, shipment.ShipmentID);
        }

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // The window's insurance tab, chosen as the user chooses it, and its claims panel loaded with the window's shipments
        // as the window loads it once its state refresh ends (which, after some other tests, doesn't end within the minute)
        private static InsurancePanel LoadInsuranceTab(ShipmentProcessingForm window)
        {
            InsurancePanel panel = All(window).OfType<InsurancePanel>().Single();
            All(window).OfType<TabControl>().Single().SelectedTab = (TabPage) panel.Parent;
            panel.LoadShipments(Shown(window));
            return panel;
        }

        // Job: the main window's insurance button opens the shipping window on a shipment whose claim was filed; its insurance
        // tab shows the claim, and the claim's XML on asking
        [Fact]
        public void InsuranceTabShowsTheShipmentsClaim()
        {
            string[] shown = null;
            string xml = null;

            Ship(InsuredOrder(7001).Order, window =>
            {
                InsuranceClaimControl claim = All(LoadInsuranceTab(window)).OfType<InsuranceClaimControl>().Single();
                shown = All(claim).OfType<Label>().Select(x => x.Text).ToArray();
                if (!claim.Visible || !shown.Contains("Desk lamp"))
                {
                    return false;
                }

                All(claim).OfType<Button>().Single().PerformClick();
                xml = All(claim).OfType<TextBox>().Single().Text;
                return true;
            }, DialogMode.Insurance);

            Assert.Contains("7001", shown);
            Assert.Contains("Desk lamp", shown);
            Assert.Contains("Lost", shown);
            Assert.Contains("<ClaimID>7001</ClaimID>", xml);
            Assert.Contains("<ItemName>Desk lamp</ItemName>", xml);
        }

        // Job: a shipment without a claim shows the claim form on the insurance tab; submitting it keeps the claim on the policy
        [Fact]
        public void InsuranceTabsClaimFormKeepsTheClaim()
        {
            (OrderEntity order, long shipmentID) = InsuredOrder(null);
            bool submitted = false;

            Ship(order, window =>
            {
                InsuranceForm form = All(LoadInsuranceTab(window)).OfType<InsuranceForm>().Single();
                TextBox[] boxes = All(form).OfType<TextBox>().ToArray();
                if (!form.Visible || boxes[0].Text != "Desk lamp")
                {
                    return false;
                }

                boxes[0].Text = "Floor lamp";
                boxes[1].Text = "55.25";
                All(form).OfType<Button>().Single().PerformClick();
                return submitted = true;
            }, DialogMode.Insurance);

            Assert.True(submitted);
            InsurancePolicyEntity policy = new InsurancePolicyEntity(shipmentID);
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.FetchEntity(policy);
            }

            Assert.Equal(new object[] { "Floor lamp", 55.25m, true }, new object[] { policy.ItemName, policy.DamageValue, policy.SubmissionDate.HasValue });
        }
    }
}
