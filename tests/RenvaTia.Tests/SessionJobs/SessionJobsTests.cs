using System;
using System.Reflection;
using System.Linq;
using ListBox = System.Windows.Forms.ListBox;
using Autofac;
using Divelements.SandRibbon;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Tests.Screens;
using RenvaTia.Users;
using TD.SandDock;
using Xunit;

namespace RenvaTia.Tests.SessionJobs
{
	/// <summary>Jobs of a logged on session: the options dialog, a new user's window layout (PostgreSQL on
	/// 127.0.0.1)</summary>
	public class SessionJobsTests
	{
		[Fact]
		public void OptionsDialogOpensWithNoScannerAttached()
		{
			using (Screen.LogOnAdmin())
			using (ILifetimeScope scope = ApplicationContainer.BeginScope())
			using (SettingsForm dlg = new SettingsForm(scope))
			{
				Assert.Contains("Single Scan", Screen.Field<ListBox>(dlg, "pageList").Items.Cast<string>());
			}
		}

		// the dialog's OK saves the pages that were opened: the unloaded boxes of one never opened leave the user's scan mode as it was
		[Fact]
		public void OkKeepsTheScanSettingsOfAPageNotOpened()
		{
			using (Screen.LogOnAdmin())
			using (ILifetimeScope scope = ApplicationContainer.BeginScope())
			using (SettingsForm dlg = new SettingsForm(scope))
			{
				UserSession2.GetUser().Settings.SingleScanSettings = 1;
				typeof(SettingsForm).GetMethod("OnOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });

				Assert.Equal(1, UserSession2.GetUser().Settings.SingleScanSettings);
			}
		}

		[Fact]
		public void NewUserGetsTheDefaultWindowLayout()
		{
			using (Screen.LogOnAdmin())
			using (Ribbon ribbon = new Ribbon { Minimized = true })
			using (AppearanceLayoutManager layout = new AppearanceLayoutManager { RibbonManager = new RibbonManager { Ribbon = ribbon }, DockManager = new SandDockManager() })
			{
				string name = "layout-" + Guid.NewGuid().ToString("N");
				// the layout is read through the instance's temporary folder; another test may have left a removed one
				string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
				AppDataPaths.Initialize(root, root, root);
				UserManager.CreateUser(name, name + "@example.com", "secret", false);
				Assert.True(UserSession2.TryLogon(name, "secret", false));
				layout.LoadFromBytes(UserSession2.GetUser().Settings.WindowLayout);

				Assert.False(ribbon.Minimized);
			}
		}
	}
}
