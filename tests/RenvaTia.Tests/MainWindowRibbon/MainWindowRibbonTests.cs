using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Divelements.SandRibbon;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Email;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Tests.Screens;
using RenvaTia.Users.Security;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Screen = RenvaTia.Tests.Screens.Screen;
using Timer = System.Windows.Forms.Timer;

namespace RenvaTia.Tests.MainWindowRibbon
{
    /// <summary>The main window's ribbon as the window builds it for a logged on administrator (PostgreSQL on 127.0.0.1)</summary>
    [Collection(MainWindowCollection.Name)]
    public class MainWindowRibbonTests : IDisposable
    {
        readonly Window window;
        StoreEntity store;

        public MainWindowRibbonTests(Window window) => this.window = window;

        // The window after its load, made once as the program makes it once (for every test class of the window) (its load initializes the dashboard, which is
        // done once a process): the load registers the ribbon's conditions and edition checks, then stops at the database
        // check through the SQL Server connection manager, which has no instance here
        public sealed class Window : IDisposable
        {
            internal MainForm Form { get; private set; }

            internal MainForm Load()
            {
                if (Form == null)
                {
                    Form = new MainForm();
                    Assert.Throws<NullReferenceException>(() => Screen.RaiseLoad(Form));
                }

                return Form;
            }

            // the window is made once a process, so its load's hooks into the program's static events are not undone by
            // the program: undone here (downloads, e-mail, the order cache, connection changes, the action queue, modal
            // loops, the dashboard), so later tests run without it
            public void Dispose()
            {
                if (Form == null)
                {
                    return;
                }

                foreach (Type type in new[] { typeof(StoreCommunication), typeof(EmailOutbox), typeof(OrderLoader), typeof(BusyForm), typeof(ActionQueueRunner), typeof(Application) })
                {
                    foreach (System.Reflection.FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Where(f => !f.IsInitOnly && typeof(Delegate).IsAssignableFrom(f.FieldType)))
                    {
                        Delegate handlers = (Delegate) field.GetValue(null);
                        field.SetValue(null, handlers?.GetInvocationList().Where(d => d.Target != Form).Aggregate((Delegate) null, Delegate.Combine));
                    }
                }
                typeof(DashboardManager).GetField("dashboardPanel", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);

                Form.Dispose();
            }
        }

        // The loaded window with the logon's last step done for the administrator logged on: the ribbon's permissions
        // applied, with a store to ship in
        MainForm LoadedWindow()
        {
            MainForm form = window.Load();
            store = Filled(new StoreEntity { StoreName = "ribbon-" + Guid.NewGuid().ToString("N"), TypeCode = (int) StoreTypeCode.GenericFile, Enabled = true, SetupComplete = true });
            Assert.True(DataConnection2.GetDefault().SaveEntity(store, true));
            StoreLookup.CheckForChangesNeeded();
            ApplyPermissions(form);
            return form;
        }

        // the test's store goes
        public void Dispose()
        {
            if (store != null)
            {
                DataConnection2.GetDefault().DeleteEntity(store);
                StoreLookup.CheckForChangesNeeded();
            }
        }

        static void ApplyPermissions(MainForm form) => Screen.Field<RibbonPermissionExtender>(form, "shippingSettingsManager").ApplyPermissions();

        // The ribbon's buttons of the given text
        static List<WidgetBase> Buttons(MainForm form, string text) =>
            Screen.Field<Ribbon>(form, "ribbon").Tabs.Cast<RibbonTab>().SelectMany(t => t.Chunks.Cast<RibbonChunk>())
                .SelectMany(c => c.Items.Cast<WidgetBase>()).Where(w => w.Text == text).ToList();

        static bool Shown(WidgetBase widget) => widget.Visible && widget.Enabled;

        // Job: an administrator sees the management and shipping buttons; the FedEx button shows only while there is a FedEx account
        [Fact]
        public void AdminSeesManagementAndShippingButtonsAndFedExByItsAccounts()
        {
            using (Screen.LogOnAdmin())
            {
                FedExAccountCache.Initialize();
                FedExAccountCache.GetAccounts().ToList().ForEach(FedExAccountCache.DeleteAccount);

                MainForm form = LoadedWindow();
                {
                    foreach (string text in new[] { "Store Management", "Template Management", "Shipping Settings", "Ship", "Track", "Insure", "User Administration" })
                    {
                        Assert.True(Buttons(form, text).All(Shown), text);
                        Assert.Single(Buttons(form, text));
                    }

                    WidgetBase fedEx = Buttons(form, "FedEx").Single();
                    Assert.False(fedEx.Visible);

                    FedExAccountEntity account = Filled(new FedExAccountEntity { Description = "ribbon-" + Guid.NewGuid().ToString("N") });
                    FedExAccountCache.SaveAccount(account);
                    try
                    {
                        ApplyPermissions(form);
                        Assert.True(Shown(fedEx));

                        // its popup, opened twice, still offers the FedEx requests (its handler rebuilds the manifests' menu)
                        Popup popup = ((Divelements.SandRibbon.Button) fedEx).PopupWidget;
                        for (int i = 0; i < 2; i++)
                        {
                            typeof(MainForm).GetMethod("OnFedExMenuPopup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { popup, new BeforePopupEventArgs() });
                        }
                        Assert.Contains(Screen.Field<Divelements.SandRibbon.MenuItem>(form, "fedExMenuItem"), popup.Items.OfType<Divelements.SandRibbon.Menu>().SelectMany(m => m.Items.Cast<WidgetBase>()));
                    }
                    finally
                    {
                        FedExAccountCache.DeleteAccount(account);
                    }
                }
            }
        }

        // Job: New Order opens the new order window
        [Fact]
        public void NewOrderOpensTheOrderCreationDialog()
        {
            using (Screen.LogOnAdmin())
            {
                MainForm form = LoadedWindow();

                bool opened = false;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dlg = Application.OpenForms.OfType<OrderCreationDialog>().FirstOrDefault();
                        if (dlg == null) return;
                        timer.Stop();
                        opened = true;
                        dlg.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();

                    Buttons(form, "New Order").Single().PerformClick();
                }

                Assert.True(opened);
            }
        }

        // Job: an order's key typed in the orders search box shows that order; emptying the box ends the search; a
        // customer's key in the customers box shows that customer
        [Fact]
        public void SearchBoxShowsTheOrderOfTheTypedKey()
        {
            using (Screen.LogOnAdmin())
            {
                MainForm form = LoadedWindow();
                OrderEntity order = Filled(new OrderEntity());
                Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new OrderEntity()), true));
                Assert.True(DataConnection2.GetDefault().SaveEntity(order, true));

                TextBox search = Screen.Field<TextBox>(form, "ribbonOrdersSearchControl");
                ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                search.Text = order.OrderID.ToString();

                Assert.Equal(new[] { order.OrderID }, session.ContentKeys);

                search.Text = " ";
                Assert.False(session.IsSearchActive);

                CustomerEntity customer = Filled(new CustomerEntity());
                Assert.True(DataConnection2.GetDefault().SaveEntity(customer, true));
                Screen.Field<TextBox>(form, "ribbonCustomersSearchControl").Text = customer.CustomerID.ToString();
                Assert.Equal(FilterTarget.Customers, session.ActiveFilterTarget);
                Assert.Equal(new[] { customer.CustomerID }, session.ContentKeys);
            }
        }
    }
}
