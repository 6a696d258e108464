/*
 * Checks that the user editor's permission panel shows a check box per permission and store, that
 * each box shows whether the user holds that permission in that store, and that checking or
 * clearing a box changes the same permissions object the editor was given. Two stores are saved
 * first and always deleted at the end, with the store lookup refreshed after each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Users.Security;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Users
{
    /// <summary>The user editor's permission panel, which grants a user's permissions per store (PostgreSQL on 127.0.0.1).</summary>
    public class PermissionEditorTests
    {
        // A store's boxes show what the user holds there; checking one grants it for that store only, clearing one revokes it
        [Fact]
        public void StoreBoxesGrantAndRevokeTheirStoresPermissions()
        {
            // Ids come from the ticks: if they end in 12345678 this gives 12345678005, and the
            // second store 12345679005.
            long id = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5;
            StoreEntity[] stores = { Filled(new StoreEntity { StoreID = id, StoreName = "ed-" + id, SetupComplete = true }), Filled(new StoreEntity { StoreID = id + 1000, StoreName = "ed-" + (id + 1000), SetupComplete = true }) };
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                Array.ForEach(stores, s => Assert.True(adapter.SaveEntity(s)));
            }
            // Refreshed after saving, and again after deleting, so the stores the editor lists
            // include these two during the test and not after it.
            StoreLookup.CheckForChangesNeeded();

            UserPermissions permissions = new UserPermissions();
            // The permission is granted in memory only; the editor reads it from this object.
            permissions.GrantPermissionForEntity(PermissionType.ShipmentsVoidDelete, stores[1].StoreID);
            try
            {
                using (UserPermissionsControl editor = new UserPermissionsControl())
                {
                    editor.SetUser(permissions);
                    // Single throws unless exactly one box has a binding for this permission and
                    // store, so a missing or doubled box also fails the test.
                    CheckBox Box(PermissionType permission, long storeID) => Boxes(editor).Single(b => b.Tag is PermissionCheckBinding p && p.Permission == permission && p.EntityId == storeID);

                    Assert.True(Box(PermissionType.ShipmentsVoidDelete, stores[1].StoreID).Checked);
                    Assert.False(Box(PermissionType.ShipmentsVoidDelete, stores[0].StoreID).Checked);

                    // Checking or clearing a box changes the permissions object at once; nothing
                    // is saved.
                    Box(PermissionType.OrdersModify, stores[0].StoreID).Checked = true;
                    Box(PermissionType.ShipmentsVoidDelete, stores[1].StoreID).Checked = false;

                    Assert.True(permissions.HasPermissionForEntity(PermissionType.OrdersModify, stores[0].StoreID));
                    // The grant on the first store must not reach the second.
                    Assert.False(permissions.HasPermissionForEntity(PermissionType.OrdersModify, stores[1].StoreID));
                    Assert.False(permissions.HasPermissionForEntity(PermissionType.ShipmentsVoidDelete, stores[1].StoreID));
                }
            }
            finally
            {
                using (DataConnection2 adapter = DataConnection2.Create())
                {
                    Array.ForEach(stores, s => adapter.DeleteEntity(s));
                }
                StoreLookup.CheckForChangesNeeded();
            }
        }

        /// <summary>
        /// Walks the control tree depth first and returns every check box at any depth, without
        /// looking inside a check box.
        /// </summary>
        static IEnumerable<CheckBox> Boxes(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => c is CheckBox box ? new[] { box } : Boxes(c));
    }
}
