/*
 * Saves a generic file store and checks that the store manager's grid lists it with its type name.
 */
using System;
using System.Linq;
using Divelements.SandGrid;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's store screens: the store manager (PostgreSQL on 127.0.0.1).</summary>
	public class StoreScreensTests
	{
		/// <summary>
		/// Saves an enabled, fully set up store of the given name and has StoreLookup check for
		/// changes, so screens that read stores through it see the new one.
		/// </summary>
		static StoreEntity SaveStore(string name)
		{
			StoreEntity store = Filled(new StoreEntity { StoreName = name, TypeCode = (int) StoreTypeCode.GenericFile, Enabled = true, SetupComplete = true });
			Assert.True(DataConnection2.GetDefault().SaveEntity(store));
			StoreLookup.CheckForChangesNeeded();
			return store;
		}

		[Fact]
		public void StoreManagerListsTheStoresWithTheirTypes()
		{
			string name = "manage-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			using (StoreManagementForm dlg = new StoreManagementForm())
			{
				// The dialog already exists, but the store is saved before RaiseLoad, so the list
				// filled on load contains it.
				SaveStore(name);
				Screen.RaiseLoad(dlg);
				GridRow row = Screen.Field<SandGrid>(dlg, "storeList").Rows.Cast<GridRow>().Single(r => ((StoreEntity) r.Tag).StoreName == name);

				// Column 1 holds the type name; GenericFile shows as "Generic - File".
				Assert.Equal("Generic - File", row.Cells[1].Text);
			}
		}
	}
}
