using System;
using System.IO;
using System.Linq;
using Autofac;
using Divelements.SandGrid;
using System.Reflection;
using Divelements.SandRibbon;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Tests.Screens;
using RenvaTia.Users;
using TD.SandDock;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.MainWindowHandlers
{
	/// <summary>The main window's ribbon handlers, run on the window as the program builds it (PostgreSQL on 127.0.0.1)</summary>
	public class MainWindowHandlersTests
	{
		// the schema, before the screens' user cache first reads it
		public MainWindowHandlersTests() => DataConnection2.GetDefault().CreateSchema();

		// Job: logging off (the account button), changing the connection and closing the window first save the user's
		// window layout; the ribbon's state comes back from the saved settings
		[Fact]
		public void LogOffSavesTheWindowLayout()
		{
			using (Screen.LogOnAdmin())
			{
				string name = "handlers-" + Guid.NewGuid().ToString("N");
				string root = Path.Combine(Path.GetTempPath(), name);
				AppDataPaths.Initialize(root, root, root);
				UserManager.CreateUser(name, name + "@example.com", "secret", false);
				Assert.True(UserSession2.TryLogon(name, "secret", false));

				using (MainForm form = new MainForm())
				{
					Screen.Field<Ribbon>(form, "ribbon").Minimized = true;
					// the load's step that takes on the grids' context menus, whose layout is saved with the window's
					Screen.Field<ContextMenuLayoutManager>(form, "appearanceSettings").Initialize(Screen.Field<ApplicationSession>(form, "filterCoordinator"));
					// the log off's first step (its last, the database check, goes through the SQL Server connection manager)
					typeof(MainForm).GetMethod("SaveUserLayout", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
				}

				UserSettingsEntity saved = new UserSettingsEntity(UserSession2.GetUser().UserID);
				Assert.True(DataConnection2.GetDefault().FetchEntity(saved));
				using (Ribbon ribbon = new Ribbon())
				using (AppearanceLayoutManager layout = new AppearanceLayoutManager { RibbonManager = new RibbonManager { Ribbon = ribbon }, DockManager = new SandDockManager() })
				{
					layout.LoadFromBytes(saved.WindowLayout);
					Assert.True(ribbon.Minimized);
				}
			}
		}

		// Job: the shipping settings button opens the settings window, whose origin page lists the saved origins (nothing
		// started the origins' cache)
		[Fact]
		public void ShippingSettingsListTheSavedOrigins()
		{
			string name = "origin-" + Guid.NewGuid().ToString("N");
			Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new ShippingOriginEntity { Description = name })));
			using (Screen.LogOnAdmin())
			using (ILifetimeScope scope = ApplicationContainer.BeginScope())
			using (ShippingSettingsForm dlg = new ShippingSettingsForm(scope))
			{
				// its load's origin step (the load then asks the licence for the carriers' warnings, which has no key)
				OriginAddressPanel panel = Screen.Field<OriginAddressPanel>(dlg, "origin");
				panel.Refresh();
				SandGrid origins = Screen.Field<SandGrid>(panel, "originsGrid");

				Assert.Contains(name, origins.Rows.Cast<GridRow>().Select(r => r.Cells[0].Text));
			}
		}
	}
}
