using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Users;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Jobs
{
    /// <summary>The order and customer editor (PostgreSQL on 127.0.0.1).</summary>
    public class ContentEditorTests
    {
        // The entity cache the editor reads from, as the main window starts it
        static ContentEditorTests() => OrderLoader.InitializeCaching();

        // Opens the customer's editor as the program does; while it shows, types the city into the ship address and presses OK
        // (or Cancel when OK is disabled); gives back the customer as saved and whether OK was enabled
        static CustomerEntity EditShipCity(bool admin, string city, out bool canSave)
        {
            CustomerEntity customer = Filled(new CustomerEntity { ShipCity = "Old Town" });
            // A set-up store: a user's customer permissions are weighed store by store (the Store key is given, not an identity)
            StoreEntity store = Filled(new StoreEntity { StoreID = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5, StoreName = "editor-" + Guid.NewGuid().ToString("N"), SetupComplete = true });
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                UserEntity user = Filled(new UserEntity { Username = "editor-" + Guid.NewGuid().ToString("N"), IsAdmin = admin });
                Assert.True(adapter.SaveEntity(user, true) && adapter.SaveEntity(customer, true) && adapter.SaveEntity(store));
                Assert.True(UserSession2.EnsureFullyAuthorized(user, false));
            }
            StoreLookup.CheckForChangesNeeded();

            bool enabled = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dlg = Application.OpenForms.OfType<ContentEditorDlg>().FirstOrDefault();
                    if (dlg == null) return;
                    timer.Stop();
                    Control.ControlCollection ship = dlg.Controls.OfType<AddressEditor>().First().Controls;
                    ship[ship.IndexOf(ship.OfType<Label>().First(l => l.Text == "City")) + 1].Text = city;
                    enabled = ((Button) dlg.AcceptButton).Enabled;
                    ((Button) (enabled ? dlg.AcceptButton : dlg.CancelButton)).PerformClick();
                };
                timer.Start();

                try
                {
                    CustomerEditingSession.CreateAndEdit(customer.CustomerID, null);
                }
                finally
                {
                    UserSession2.Reset();
                    using (DataConnection2 adapter = DataConnection2.Create())
                    {
                        adapter.DeleteEntity(store);
                    }
                    StoreLookup.CheckForChangesNeeded();
                }
            }

            canSave = enabled;
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                CustomerEntity saved = new CustomerEntity { CustomerID = customer.CustomerID };
                Assert.True(adapter.FetchEntity(saved));
                return saved;
            }
        }

        // Job: the customer's editor saves the ship address typed
        [Fact]
        public void EditorSavesTheShipAddressTyped()
        {
            Assert.Equal("New City", EditShipCity(true, "New City", out bool canSave).ShipCity);
            Assert.True(canSave);
        }

        // A user without the permission to edit the customer's address sees it read-only and saves nothing
        [Fact]
        public void UserWithoutThePermissionCannotSave()
        {
            Assert.Equal("Old Town", EditShipCity(false, "New City", out bool canSave).ShipCity);
            Assert.False(canSave);
        }
    }
}
