/*
 * Checks that the ribbon shows only the buttons the logged on user may use, from permissions saved
 * in the database. A user and a store-level grant on one of two new stores are saved in one
 * transaction, the user is logged on, and the permission extender is given a ribbon holding three
 * buttons with a permission each. The session is reset and the stores deleted in all cases.
 */
using System;
using Divelements.SandRibbon;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Users
{
    /// <summary>The ribbon's buttons as a logged on user's saved permissions show them (PostgreSQL on 127.0.0.1).</summary>
    public class RibbonPermissionTests
    {
        // A non-admin sees a store-level button granted on one of two stores, not one granted on none nor a plain one not granted
        [Fact]
        public void RibbonShowsWhatTheLoggedOnUserMayDo()
        {
            // Ids from the ticks as in the editor test, the second store 1000 above the first.
            long id = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5;
            StoreEntity[] stores = { Filled(new StoreEntity { StoreID = id, StoreName = "rib-" + id, SetupComplete = true }), Filled(new StoreEntity { StoreID = id + 1000, StoreName = "rib-" + (id + 1000), SetupComplete = true }) };
            UserEntity user = Filled(new UserEntity { Username = "rib-" + id });
            // The adapter is opened with a transaction, so the stores, user and grant are stored
            // together by Commit.
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.CreateSchema();
                Array.ForEach(stores, s => Assert.True(adapter.SaveEntity(s)));
                Assert.True(adapter.SaveEntity(user, true));
                UserPermissions granted = new UserPermissions();
                granted.GrantPermissionForEntity(PermissionType.ShipmentsCreateEditProcess, stores[0].StoreID);
                // The grant is stored for the user's id, which the save above gives the user.
                granted.SaveForUser(user.UserID, adapter);
                adapter.Commit();
            }
            StoreLookup.CheckForChangesNeeded();

            Button users = new Button(), ship = new Button(), status = new Button();
            RibbonChunk chunk = new RibbonChunk();
            // The buttons sit in a chunk of a tab of the ribbon the extender is given.
            chunk.Items.AddRange(new WidgetBase[] { users, ship, status });
            RibbonTab tab = new RibbonTab();
            tab.Chunks.Add(chunk);
            Ribbon ribbon = new Ribbon();
            ribbon.Tabs.Add(tab);
            try
            {
                // Logs the user on, so the extender reads this user's saved permissions.
                Assert.True(UserSession2.EnsureFullyAuthorized(user, false));
                RibbonPermissionExtender extender = new RibbonPermissionExtender { Ribbon = ribbon, Selection = new ApplicationSession() };
                extender.SetPermission(users, PermissionType.ManageUsers);
                extender.SetPermission(ship, PermissionType.ShipmentsCreateEditProcess);
                extender.SetPermission(status, PermissionType.OrdersEditStatus);
                // Visibility is set for all three buttons at once here, after every permission is
                // assigned.
                extender.ApplyPermissions();

                Assert.False(users.Visible);
                Assert.True(ship.Visible);
                Assert.False(status.Visible);
            }
            finally
            {
                // The session is reset before the stores are deleted and the lookup refreshed, so
                // later tests start logged off.
                UserSession2.Reset();
                using (DataConnection2 adapter = DataConnection2.Create())
                {
                    Array.ForEach(stores, s => adapter.DeleteEntity(s));
                }
                StoreLookup.CheckForChangesNeeded();
                ribbon.Dispose();
            }
        }
    }
}
