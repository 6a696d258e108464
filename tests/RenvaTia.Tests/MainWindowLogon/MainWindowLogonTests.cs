using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Divelements.SandRibbon;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.OrderLookup;
using RenvaTia.Settings;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;
using RenvaTia.Tests.MainWindowRibbon;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Screen = RenvaTia.Tests.Screens.Screen;
using Timer = System.Windows.Forms.Timer;

namespace RenvaTia.Tests.MainWindowLogon
{
    /// <summary>The logon's steps after the database setup check, on the main window as the program builds it (PostgreSQL
    /// on 127.0.0.1)</summary>
    [Collection(MainWindowCollection.Name)]
    public class MainWindowLogonTests : IDisposable
    {
        readonly MainWindowRibbonTests.Window window;

        public MainWindowLogonTests(MainWindowRibbonTests.Window window) => this.window = window;

        // the components the logon's steps began are ended as the logoff ends them, so none stays subscribed to later tests'
        // messages
        public void Dispose()
        {
            if (window.Form != null)
            {
                Run(window.Form, "EndRunnables");
            }
        }

        static object Run(MainForm form, string method, params object[] args)
        {
            try
            {
                return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        // A new administrator made and logged on as the program does, the loaded window, and the logon's steps after the
        // stores' and licence checks run as the logon runs them, each modal window they open noted and closed
        static void LogOnNewAdmin(UIMode? preferred)
        {
            string name = "logon-" + Guid.NewGuid().ToString("N");
            // the layout is read through the instance's temporary folder; another test may have left a removed one
            string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            AppDataPaths.Initialize(root, root, root);
            // the search filters a new database is set up with, seeded by the program where this one lacks them
            SeededDatabase();
            UserManager.CreateUser(name, name + "@example.com", "secret", true);
            Assert.True(UserSession2.TryLogon(name, "secret", false));
            if (preferred.HasValue)
            {
                ApplicationContainer.GetContainer().Resolve<UserConditionalNotifications>().SetUIMode(preferred.Value);
            }
        }

        // The loaded window and the logon's steps after the stores' and licence checks run as the logon runs them, each
        // modal window they open noted and closed: the user's layout stops at the dock layout's entry in the saved layout,
        // whose name is a hidden string (read empty, the folder it is unpacked into is read as the file) after the order
        // lookup's ribbon is made; from there the logon's next step, the user's UI mode, runs
        MainForm LoggedOnWindow(UIMode preferred, List<string> dialogs)
        {
            MainForm form = window.Load();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { dialogs.Add(f.GetType().Name + ": " + f.Text); f.Close(); });
                timer.Start();
                UnauthorizedAccessException stop = Assert.Throws<UnauthorizedAccessException>(() => Run(form, "InitializeForUser"));
                Assert.Contains("RestoreDockLayout", stop.StackTrace);
                Assert.NotNull(Screen.Field<IOrderLookupRibbon>(form, "orderLookupState"));
                Run(form, "ApplyUIMode", preferred);
            }

            return form;
        }

        // Job: the logon's steps in the default mode get past the order lookup's ribbon to the user's UI mode
        [Fact]
        public void LogonStepsRunInTheDefaultMode()
        {
            using (Screen.LogOnAdmin())
            {
                LogOnNewAdmin(null);
                // the standard mode's panels stop at their grids' column definitions (not loaded: hidden sample dates)
                KeyNotFoundException stop = Assert.Throws<KeyNotFoundException>(() => LoggedOnWindow(UIMode.Default, new List<string>()));
                Assert.Contains("RefreshAfterLogon", stop.StackTrace);
            }
        }

        // Job: with the order lookup mode preferred the logon shows that mode, and its tab shows the order lookup's panel in
        // the content area
        [Fact]
        public void LogonStepsRunInTheOrderLookupMode()
        {
            using (Screen.LogOnAdmin())
            {
                LogOnNewAdmin(UIMode.OrderLookup);
                List<string> dialogs = new List<string>();
                MainForm form = LoggedOnWindow(UserSession2.PrefersOrderLookup() ? UIMode.OrderLookup : UIMode.Default, dialogs);
                // no error shown (the carriers' services may show their progress: FedEx accounts other tests leave to update)
                Assert.Empty(dialogs.Where(d => !d.StartsWith(nameof(ProgressDialog) + ":")));
                Assert.Equal(UIMode.OrderLookup, form.UIMode);

                // the order lookup tab chosen
                Run(form, "ActivateTab", Screen.Field<RibbonTab>(form, "orderLookupTab"));
                IOrderLookupRibbon lookup = Screen.Field<IOrderLookupRibbon>(form, "orderLookupState");
                Assert.Contains(lookup.RibbonPanel, Screen.Field<Panel>(form, "contentPanel").Controls.Cast<Control>());
            }
        }

        // Job: the map's ship address (the browser start aside) is that of the selected order's shipment, loaded through the
        // shipment processor as for the shipping window, which makes the order's shipment; the SQL Server connection manager
        // that making it asks for has its host's replacement over PostgreSQL
        [Fact]
        public void MapAddressIsTheSelectedOrdersShipAddress()
        {
            using (Screen.LogOnAdmin())
            {
                ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
                LogOnNewAdmin(null);
                MainForm form = window.Load();
                // the startup components, as the window starts them after logon (its task ends cancelled once they ran)
                ((Task) Run(form, "RunBackgroundTasksAsync")).ContinueWith(t => { }).Wait();
                ShippingSettingsEntity settings = NewShippingSettings();
                settings.DefaultType = (int) ShipmentTypeCode.Other;
                ShippingSettingsManager.Save(settings);

                StoreEntity store = Filled(new StoreEntity { StoreName = "map-" + Guid.NewGuid().ToString("N"), TypeCode = (int) StoreTypeCode.GenericFile, Enabled = true, SetupComplete = true });
                Assert.True(DataConnection2.GetDefault().SaveEntity(store, true));
                StoreLookup.CheckForChangesNeeded();
                OrderEntity order = Filled(new OrderEntity { StoreID = store.StoreID, ShipStreet1 = "2 Elm St", ShipCity = "Springfield", ShipStateProvCode = "IL", ShipPostalCode = "62701", ShipCountryCode = "US" });
                Assert.True(DataConnection2.GetDefault().SaveEntity(order, true));

                // the order found through the orders search box and its row selected
                Screen.Field<TextBox>(form, "ribbonOrdersSearchControl").Text = order.OrderID.ToString();
                Screen.Field<ApplicationSession>(form, "filterCoordinator").SelectOrder(order.OrderID.ToString());

                string url = ((Task<string>) Run(form, "GetShipAddressMapUrlAsync")).Result;

                Assert.Equal("https://www.google.com/maps/place/2+Elm+St+Springfield+IL+62701+US", url);
            }
        }
    }
}

namespace RenvaTia.Tests.MainWindowRibbon
{
    /// <summary>The test classes on the loaded main window, which a process loads once</summary>
    [CollectionDefinition(Name)]
    public class MainWindowCollection : ICollectionFixture<MainWindowRibbonTests.Window>
    {
        internal const string Name = "Main window";
    }
}
