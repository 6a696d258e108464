/*
 * Opens the user list and the logon window as the main window does, after saving users under
 * GUID-suffixed names, and checks which users each shows. The logon test also changes the saved
 * configuration and the app data paths before building the logon window.
 */
using System;
using System.Linq;
using Divelements.SandGrid;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using System.IO;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Users;
using System.Windows.Forms;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's user screens, opened as its handlers open them (PostgreSQL on 127.0.0.1).</summary>
	public class UserScreensTests
	{
		[Fact]
		public void UserListShowsTheSavedUsersButNotTheDeleted()
		{
			string name = "list-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			using (UserListForm dlg = new UserListForm())
			{
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new UserEntity { Username = name, Email = name + "@example.com" })));
				// The deleted user shares the name prefix, so the StartsWith filter below reaches
				// it if it is shown, and Assert.Single then proves the grid left it out.
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new UserEntity { Username = name + "-gone", IsDeleted = true })));

				Screen.RaiseLoad(dlg);
				GridRow[] rows = Screen.Field<SandGrid>(dlg, "gridUsers").Rows.Cast<GridRow>().Where(r => ((UserEntity) r.Tag).Username.StartsWith(name)).ToArray();

				// Column 1 of the remaining row shows the user's e-mail.
				Assert.Equal(name + "@example.com", Assert.Single(rows).Cells[1].Text);
			}
		}

		[Fact]
		public void LogonOffersTheUsersToPickWhenTheDatabaseAsksForIt()
		{
			string name = "logon-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			{
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new UserEntity { Username = name })));
				ConfigurationEntity configuration = ConfigurationRow();
				// The test expects the logon window to offer a user pick list when LogOnMethod is
				// 1; the configuration is saved, and UserState is invalidated so the next read
				// sees the change.
				configuration.LogOnMethod = 1;
				DataInitializer.SaveConfiguration(configuration);
				UserState.Invalidate();

				string root = Path.Combine(Path.GetTempPath(), "screens-" + Guid.NewGuid().ToString("N"));
				// All three app data paths point at one fresh temp folder, set before the logon
				// window is created.
				AppDataPaths.Initialize(root, root, root);

				// the logon window is internal to the program: made as the main window makes it
				using (Form dlg = (Form) Activator.CreateInstance(typeof(UserListForm).Assembly.GetType("RenvaTia.Users.Logon.LogonForm"), true))
				{
					Screen.RaiseLoad(dlg);

					// The combo box items are plain username strings.
					Assert.Contains(name, Screen.Field<ComboBox>(dlg, "usernameComboBox").Items.Cast<string>());
				}
			}
		}
	}
}
