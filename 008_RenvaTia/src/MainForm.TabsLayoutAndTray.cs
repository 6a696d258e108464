using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Autofac;
using Divelements.SandRibbon;
using Selteza.Shared.IO.Zip;
using Selteza.Shared.Messaging;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.MessageBoxes;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.Filters;
using RenvaTia.Filters.Grid;
using RenvaTia.Filters.Search;
using RenvaTia.HubTelemetry;
using RenvaTia.Messaging.Messages.Panels;
using RenvaTia.OrderLookup;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense.Population;
using RenvaTia.Stores;
using RenvaTia.Stores.Orders.Archive;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using TD.SandDock;
using TD.SandDock.Rendering;

namespace RenvaTia
{
	/// <summary>
	/// The main application window
	/// </summary>
	public partial class MainForm : RibbonForm, IRenvaTiaWindow, ISynchronizeInvoke, IWin32Window
	{
		/// <summary>
		/// Detach the product tab button handlers
		/// </summary>
		private void UnsubscribeTabActivated()
		{
			addProductButton.Activate -= OnAddProductActivated;
			importProductsButton.Activate -= OnImportProductsActivated;
			variantButton.Activate -= OnCopyVariantActivated;
			editVariantsButton.Activate -= OnEditVariantActivated;
			exportProductsButton.Activate -= OnExportProductsActivated;
		}

		/// <summary>
		/// Close all the dockable windows and panels
		/// </summary>
		private void CloseAllDockControls()
		{
			contentPanel.Visible = false;

			foreach (DockControl dockControl in GetDockControls())
			{
				dockControl.Close();
			}

			filterCoordinator.CloseContent();
			filterCoordinator.Visible = false;

			ordersFilterPanel.Clear();
			customersFilterPanel.Clear();

			contentPanel.Visible = true;
		}

		/// <summary>
		/// Gets the home tab.
		/// </summary>
		private RibbonTab HomeTab()
		{
			return actionsTab;
		}

		/// <summary>
		/// Gets the products tab.
		/// </summary>
		private RibbonTab ConfigureTab()
		{
			return productsTab;
		}

		/// <summary>
		/// The selected ribbon tab has changed
		/// </summary>
		private void OnSelectedTabChanged(object sender, EventArgs e)
		{
			if (isInitialized || ribbon.SelectedTab == null)
			{
				return;
			}

			ActivateTab(ribbon.SelectedTab);
		}

		/// <summary>
		/// Activate the tab under the mouse when the ribbon has no selected tab
		/// </summary>
		private void OnRibbonMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || ribbon.SelectedTab != null)
			{
				return;
			}

			RibbonTabClosure closure = new RibbonTabClosure();
			closure.Widget = ribbon.GetItemAt(e.Location);
			if (closure.Widget == null)
			{
				return;
			}

			RibbonTab tab = ribbonTabList.FirstOrDefault(closure.TabHasSameText);
			if (tab != null)
			{
				ActivateTab(tab);
			}
		}

		/// <summary>
		/// Switch the UI mode and content to match the given tab
		/// </summary>
		private void ActivateTab(RibbonTab tab)
		{
			if (!UserSession2.IsLoggedOn())
			{
				return;
			}

			if (tab == HomeTab())
			{
				ChangeUIMode(RenvaTia.Settings.UIMode.Batch);
				ShowContentControl(filterCoordinator);
				return;
			}

			if (tab == homeTab)
			{
				ChangeUIMode(RenvaTia.Settings.UIMode.OrderLookup);
				ShowContentControl(singleScanPanel?.GetControl());
				orderLookupState?.Activate();
				return;
			}

			if (tab == orderLookupTab)
			{
				ChangeUIMode(RenvaTia.Settings.UIMode.OrderLookup);
				singleScanPanel?.Unload();
				ShowContentControl(orderLookupState?.RibbonPanel);
				orderLookupState.ApplyButtonStates(orderLookupSaveButton, orderLookupPrintButton, orderLookupClearButton);
				return;
			}

			if (tab == ConfigureTab())
			{
				ChangeUIMode(RenvaTia.Settings.UIMode.Products);
			}
		}

		/// <summary>
		/// Whether the dock container holds the filter dock window
		/// </summary>
		private bool IsFilterContainer(DockContainer container)
		{
			return container.LayoutSystem.Controls.Contains(filterDockWindow);
		}

		/// <summary>
		/// Is the order lookup panel currently shown
		/// </summary>
		public bool IsMinimized()
		{
			return orderLookupState != null && contentPanel.Controls.Contains(orderLookupState.RibbonPanel);
		}

		/// <summary>
		/// Show the given control in the content panel, removing the other mode controls
		/// </summary>
		private void ShowContentControl(Control control)
		{
			if (control != orderLookupState?.RibbonPanel)
			{
				contentPanel.Controls.Remove(orderLookupState?.RibbonPanel);
			}

			if (control != singleScanPanel?.GetControl())
			{
				contentPanel.Controls.Remove(singleScanPanel?.GetControl());
			}

			if (!contentPanel.Controls.Contains(control) && control != null)
			{
				contentPanel.Controls.Add(control);
			}

			control?.BringToFront();
		}

		/// <summary>
		/// The form has been shown
		/// </summary>
		private void OnShownInitializeServices(object sender, EventArgs e)
		{
			ConnectionRunner.Using<ILifetimeScope, Unit>(ApplicationContainer.BeginScope(), DelegateCache.Instance.RunOrderLookup);
		}

		/// <summary>
		/// Run all queued up UI actions
		/// </summary>
		private void DrainUiActions()
		{
			while (pendingActions.TryDequeue(out Action action))
			{
				action();
			}
		}

		/// <summary>
		/// Enqueue the given action to run on the UI
		/// </summary>
		public void PostUiAction(Action action)
		{
			pendingActions.Enqueue(action);
		}

		/// <summary>
		/// The administration button was clicked
		/// </summary>
		private void OnAdministrationClick(object sender, EventArgs e)
		{
			ShowAdministrationDialog();
		}

		/// <summary>
		/// Show the database setup dialog
		/// </summary>
		public void ShowAdministrationDialog()
		{
			using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
			{
				lifetimeScope.Resolve<IDatabaseSetupDialog>().ShowDialog();
			}
		}

		/// <summary>
		/// Let all the panels know whether they are open
		/// </summary>
		private void PublishPanelMessages()
		{
			foreach (DockControl dockControl in GetDockControls())
			{
				IMessage message = !dockControl.IsOpen ?
					(IMessage) new PanelDockMessage(this, dockControl) :
					new PanelDockedMessage(this, dockControl);

				MessageBus2.GetMessageStream().Send(message, ResourceLookup.CreateTimeout("", 2));
			}
		}

		/// <summary>
		/// Load the filter trees with the user's expanded folders
		/// </summary>
		private void ApplyFilterLayout(IUserSettingsEntity settings)
		{
			ordersFilterPanel.LoadTargets(new FilterTarget[] { FilterTarget.Orders });
			ordersFilterPanel.ApplyFolderState(new TemplateFolderState(settings.OrderFilterExpandedFolders));
			customersFilterPanel.LoadTargets(new FilterTarget[] { FilterTarget.Customers });
			customersFilterPanel.ApplyFolderState(new TemplateFolderState(settings.CustomerFilterExpandedFolders));
		}

		/// <summary>
		/// Show a dashboard alert when the database is running out of space
		/// </summary>
		private void ShowLowDiskSpaceWarning()
		{
			int resourceIndex = 15;
			double thresholdGb = 2.0;

			// -1 means it is not set.
			long availableSpace = DatabaseSizes.AvailableDatabaseSpace;
			if (availableSpace != -1 && availableSpace < thresholdGb * 1024.0 * 1024.0 * 1024.0)
			{
				ErrorMessageClosure closure = new ErrorMessageClosure();
				closure.Owner = this;
				closure.ErrorCount = DatabaseSizes.DatabaseSizeLimitGb;

				DashboardManager.AddBarWithOptions(ResourceLookup.CreateTimeout("", resourceIndex), DashboardTileKind.Alerts, ResourceLookup.CreateTimeout("", resourceIndex),
					string.Format(ResourceLookup.CreateTimeout("", resourceIndex), StringUtility.FormatByteCount(DatabaseSizes.GetTableSizeBytes("")), closure.ErrorCount),
					new DashboardItem[] { new ContentOptionAction(ResourceLookup.CreateTimeout("", resourceIndex), closure.ShowErrorMessage) });
			}
		}

		/// <summary>
		/// Run the order archive on a background thread
		/// </summary>
		private void RunArchiveWorker(object state)
		{
			ManualResetEvent eventToSetOnCompletion = (ManualResetEvent) state;
			archiveSucceeded = false;

			try
			{
				UserSession2.InitializeForExecutionMode(AppPaths.GetActiveExecutionMode());

				using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
				{
					lifetimeScope.Resolve<IArchiveRunner>().RunArchive();
				}

				archiveSucceeded = true;
			}
			catch (Exception exception)
			{
				log.Error(ResourceLookup.CreateTimeout("", 18), exception);
				throw;
			}
			finally
			{
				eventToSetOnCompletion.Set();
			}
		}

		/// <summary>
		/// Refresh licenses, send telemetry and update the display after loading
		/// </summary>
		private void InitializeAfterLoad(object state)
		{
			ApplicationContainer.GetContainer().Resolve<LicenseService>().GetLicenses().ToList()
				.ForEach(DelegateCache.Instance.RefreshLicense);

			TelemetryClient.ReportMetrics(BuildTelemetryProperties());

			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(editionGuiHelper.UpdateUI));
			}
			else
			{
				editionGuiHelper.UpdateUI();
			}

			RequestRefresh();
		}

		/// <summary>
		/// Collect the properties sent with telemetry
		/// </summary>
		private static IDictionary<string, string> BuildTelemetryProperties()
		{
			int resourceIndex = 9;
			Dictionary<string, string> dictionary = new Dictionary<string, string>();

			try
			{
				return dictionary.Union(SqlServerDiagnostics.GetServerInfo())
					.Union(ShippingSettingsManager.GetTelemetryProperties())
					.Union(ShippingProfileManager2.GetProfileCounts())
					.Union(DataInitializer.GetTelemetryProperties())
					.Union(DatabaseTelemetry.GetProperties())
					.Union(DataTelemetry.GetProperties())
					.ToDictionary(DelegateCache.Instance.GetPairKey, DelegateCache.Instance.GetPairValue);
			}
			catch (Exception ex)
			{
				log.Error(ResourceLookup.CreateTimeout("", resourceIndex), ex);
				return dictionary;
			}
		}

		/// <summary>
		/// Make sure the database is usable by this version, upgrading it if needed
		/// </summary>
		private bool VerifyDatabase()
		{
			int resourceIndex = 4;
			Version installedVersion;

			try
			{
				installedVersion = VersionInfo.GetInstalledSchemaVersion();
			}
			catch (InvalidRenvaTiaDatabaseException ex)
			{
				log.Error(ResourceLookup.CreateTimeout("", resourceIndex), ex);
				MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", resourceIndex));
				return false;
			}

			log.InfoFormat(ResourceLookup.CreateTimeout("", resourceIndex), installedVersion, VersionInfo.GetRequiredSchemaVersion());

			if (VersionInfo.IsUpgradeRequired() || !ConnectionManager3.GetActiveInstance().HasCreateDatabaseRights())
			{
				using (BusyForm busyForm = new BusyForm(ResourceLookup.CreateTimeout("", resourceIndex), this))
				{
					if (!busyForm.IsOwner)
					{
						return false;
					}

					if (!DatabaseUpgradeWizard.Run(this))
					{
						return false;
					}

					if (!ConnectionManager3.GetActiveInstance().TryConnect(ConnectionSecurity.Default, this))
					{
						return false;
					}

					ShipSenseLoader.RunInBackground();
				}
			}

			if (!VersionInfo.IsSchemaSupported())
			{
				UserSession2.Logoff();

				using (UpdateCountdownDialog dialog = new UpdateCountdownDialog())
				{
					if (dialog.ShowDialog(this) == DialogResult.OK)
					{
						Close();
					}
				}

				return false;
			}

			CheckAssemblyVersion();
			return true;
		}

		/// <summary>
		/// Record the assembly version in the database when it is newer
		/// </summary>
		private void CheckAssemblyVersion()
		{
			Version assemblyVersion = typeof(MainForm).Assembly.GetName().Version;
			Version databaseAssemblyVersion = VersionInfo.GetInstalledAssemblyVersion();

			if (assemblyVersion > databaseAssemblyVersion)
			{
				using (DbConnection dbConnection = ConnectionManager3.GetActiveInstance().CreateConnection())
				{
					using (DbCommand cmd = dbConnection.CreateCommand())
					{
						VersionInfo.UpdateAssemblyVersion(cmd);
					}
				}
			}
		}

		/// <summary>
		/// Clear the UI when the database is about to change
		/// </summary>
		private void ShutdownForDatabaseChange()
		{
			int resourceIndex = 11;

			coreState.Reset();
			base.ApplicationText = "";
			dockPanelManager.CloseAll();
			CloseAllDockControls();

			isInitialized = true;
			ribbon.Tabs.Clear();
			ribbon.ToolBar = null;
			statusBar.MainStrip.Visible = false;

			DashboardManager.Hide();
			Focus();

			log.InfoFormat(ResourceLookup.CreateTimeout("", resourceIndex));
		}

		/// <summary>
		/// Build the ribbon and restore the window layout for the logged on user
		/// </summary>
		private void LoadUserLayout()
		{
			int resourceIndex = 8;
			UserSettingsEntity settings = UserSession2.GetUser().Settings;
			bool canManageProducts = UserSession2.GetSecurity().HasPermission(PermissionType.ManageProducts);
			bool simpleMode = UserSession2.IsSimpleMode();

			try
			{
				isInitialized = true;

				if (simpleMode)
				{
					ribbon.ToolBar = null;
				}
				else
				{
					ribbon.ToolBar = quickAccessToolBar;
				}

				foreach (RibbonTab tab in ribbonTabList)
				{
					if ((simpleMode && tab != homeTab && tab != simpleModeTab) || (!canManageProducts && tab == ConfigureTab()))
					{
						continue;
					}

					ribbon.Tabs.Add(tab);
					tab.SendToBack();
				}
			}
			finally
			{
				isInitialized = false;
			}

			orderLookupState = ApplicationContainer.GetContainer().Resolve<IOrderLookupRibbon>();
			statusBar.MainStrip.Visible = true;

			try
			{
				appearanceDefaults.LoadFromBytes(settings.WindowLayout);
			}
			catch (AppearanceException)
			{
				appearanceDefaults.LoadDefaultAppearance();
				MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", resourceIndex));
				SaveUserLayout();
			}

			RestoreDockLayout(settings);
			appearanceSettings.LoadLayout(settings.GridMenuLayout);

			foreach (ApplicationInteraction item in GetInteractionPanels())
			{
				item.LoadSettings();
			}

			if (UIMode == RenvaTia.Settings.UIMode.Batch)
			{
				contentPanel.Visible = true;
			}
		}

		/// <summary>
		/// Restore the dockable windows from the saved layout
		/// </summary>
		private void RestoreDockLayout(UserSettingsEntity settings)
		{
			int resourceIndex = 17;
			string tempFolder = AppDataPaths.GetTempInstanceFolder();
			Guid guid = Guid.NewGuid();
			string text = Path.Combine(tempFolder, guid.ToString(ResourceLookup.CreateTimeout("", resourceIndex)) + ResourceLookup.CreateTimeout("", resourceIndex));
			File.WriteAllBytes(text, settings.WindowLayout);

			string destination = AppDataPaths.CreateTempFolder();

			try
			{
				using (ZipArchive archive = new ZipArchive(text))
				{
					foreach (ZipEntry item in archive.GetEntries())
					{
						item.Extract(Path.Combine(destination, item.GetName()));
					}
				}
			}
			catch (ICSharpCode.SharpZipLib.Zip.ZipException innerException)
			{
				throw new AppearanceException(ResourceLookup.CreateTimeout("", resourceIndex), innerException);
			}

			string input = File.ReadAllText(Path.Combine(destination, ResourceLookup.CreateTimeout("", resourceIndex)), Encoding.Unicode);
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.LoadXml(input);

			if (xmlDocument.SelectSingleNode(string.Format(ResourceLookup.CreateTimeout("", resourceIndex), ResourceLookup.CreateTimeout("", resourceIndex))) == null)
			{
				DockControl dockControl = GetDockControls().FirstOrDefault(DelegateCache.Instance.MatchesGuid);
				dockControl?.Open(WindowOpenMethod.OnScreenSelect);
			}

			if (xmlDocument.SelectSingleNode(string.Format(ResourceLookup.CreateTimeout("", resourceIndex), ResourceLookup.CreateTimeout("", resourceIndex))) == null &&
				sandDockManager.GetDockContainers().FirstOrDefault(IsFilterContainer) != null)
			{
				filterDockWindow.LayoutSystem.Controls.Add(customersDockWindow);
			}
		}

		/// <summary>
		/// Applies settings that are specific to the logged in user
		/// </summary>
		private void UpdateTitle()
		{
			int resourceIndex = 5;
			UserEntity user = UserSession2.GetUser();

			using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
			{
				SettingsProvider settingsProvider = lifetimeScope.Resolve<SettingsProvider>();
				base.ApplicationText = user.Username + (settingsProvider.NeedsUpgrade() ? ResourceLookup.CreateTimeout("", resourceIndex) : string.Empty);
			}

			AppearanceSettings2.SetTheme((AppearanceTheme) user.Settings.DisplayColorScheme);
			AppearanceSettings2.SetMinimizeToTray(user.Settings.DisplaySystemTray);

			ApplyAppearance();
		}

		/// <summary>
		/// Saves UI display settings for the current user. Throws an exception if the user isn't logged in.
		/// </summary>
		private void SaveUserLayout()
		{
			int resourceIndex = 8;

			if (!UserSession2.IsLoggedOn())
			{
				throw new InvalidOperationException(ResourceLookup.CreateTimeout("", resourceIndex));
			}

			Cursor.Current = Cursors.WaitCursor;

			UserSettingsEntity settings = UserSession2.GetUser().Settings;

			AppearanceSettings2.Flush();

			foreach (ApplicationInteraction item in GetInteractionPanels())
			{
				item.SaveSettings();
			}

			settings.DisplayColorScheme = (int) AppearanceSettings2.GetTheme();
			settings.DisplaySystemTray = AppearanceSettings2.GetMinimizeToTray();

			SaveUserSettings(settings);

			settings.MinimizeRibbon = ribbon.Minimized;

			using (DataConnection2 dataConnection = new DataConnection2())
			{
				dataConnection.SaveEntity(settings);
			}
		}

		/// <summary>
		/// Save the dockable window layout and filter state
		/// </summary>
		private void SaveUserSettings(UserSettingsEntity settings)
		{
			if (UIMode == RenvaTia.Settings.UIMode.Batch)
			{
				settings.WindowLayout = appearanceDefaults.SaveToBytes();
				settings.GridMenuLayout = appearanceSettings.SaveLayout();
				settings.OrderFilterExpandedFolders = ordersFilterPanel.GetFolderState().Serialize();
				settings.CustomerFilterExpandedFolders = customersFilterPanel.GetFolderState().Serialize();

				if (filterCoordinator.IsSearchActive)
				{
					if (filterCoordinator.ActiveFilterTarget == FilterTarget.Customers)
					{
						settings.CustomerFilterLastActive = savedFilterNodeId;
						settings.OrderFilterLastActive = 0L;
					}
					else
					{
						settings.OrderFilterLastActive = savedFilterNodeId;
						settings.CustomerFilterLastActive = 0L;
					}
				}
				else
				{
					settings.CustomerFilterLastActive = customersFilterPanel.SelectedFilterNodeID;
					settings.OrderFilterLastActive = ordersFilterPanel.SelectedFilterNodeID;
				}

				filterCoordinator.UpdateSavedState();
			}

			orderLookupState?.Deactivate();
		}

		/// <summary>
		/// The display colors were just changed.  Update the renderers and colors.
		/// </summary>
		private void ApplyAppearance()
		{
			renderingManager.Renderer.Dispose();
			renderingManager.Renderer = GridAppearance.CreateRibbonRenderer();

			sandDockManager.Renderer.Dispose();
			Office2007Renderer dockRenderer = GridAppearance.CreateDockRenderer();
			sandDockManager.Renderer = dockRenderer;

			contentPanel.BackColor = renderingManager.Renderer.ColorTable.RibbonTabStripBackground;
			BackColor = contentPanel.BackColor;

			filterCoordinator.UpdateAppearance();

			kryptonManager.GlobalPaletteMode = GridAppearance.GetPaletteMode();

			UpdateTrayVisibility();
			dockPanelManager.UpdateAppearance();
		}

		/// <summary>
		/// Restore was clicked on the tray menu
		/// </summary>
		private void OnTrayRestoreClick(object sender, EventArgs e)
		{
			RestoreFromTray();
		}

		/// <summary>
		/// The tray icon was double clicked
		/// </summary>
		private void OnTrayIconDoubleClick(object sender, EventArgs e)
		{
			RestoreFromTray();
		}

		/// <summary>
		/// Restore from the tray icon
		/// </summary>
		private void RestoreFromTray()
		{
			ShowInTaskbar = true;
			trayIcon.Visible = false;

			NativeMethods.ShowWindow(Handle, 9);
		}

		/// <summary>
		/// The window was resized
		/// </summary>
		private void OnResizeUpdateTray(object sender, EventArgs e)
		{
			UpdateTrayVisibility();
		}

		/// <summary>
		/// Hide from the taskbar and show the tray icon when minimized to the tray
		/// </summary>
		private void UpdateTrayVisibility()
		{
			bool showInTray = AppearanceSettings2.GetMinimizeToTray() && WindowState == FormWindowState.Minimized;

			ShowInTaskbar = !showInTray;
			trayIcon.Visible = showInTray;
		}

		/// <summary>
		/// Called after logon to update the various controls to match the settings for the logged on account.
		/// </summary>
		private void RefreshAfterLogon()
		{
			if (UserSession2.GetSecurity() != null)
			{
				UserSession2.GetSecurity().Refresh();
			}

			BuildStoreMenu();

			DashboardManager.RefreshLicenseBars();
			DashboardManager.RefreshStoreBars();

			EditionManager.UpdateRestrictions();

			storeSetupButton.Visible = ActionProvider.HasStores();

			if (UIMode != RenvaTia.Settings.UIMode.OrderLookup)
			{
				appearanceSettings.UpdateMenuVisibility();

				FilterLayoutContext.Initialize();
				FilterSearchManager.Initialize();
				FilterGridFactory.Initialize();

				filterCoordinator.ReloadAfterLogon();

				foreach (ApplicationInteraction item in GetInteractionPanels())
				{
					item.RefreshContent();
				}
			}

			shippingSettingsManager.ApplyPermissions();
		}

		/// <summary>
		/// Fill the given menu and popup with the given commands
		/// </summary>
		private void ConfigureInteractionMenu(IEnumerable<ICommand2> commands, ToolStripMenuItem menuItem, Popup popup, EventHandler handler, ILifetimeScope lifetimeScope)
		{
			menuItem.DropDownItems.Clear();
			popup.Items.Clear();

			menuLifetimeScope?.Dispose();
			menuLifetimeScope = lifetimeScope;

			menuItem.DropDownItems.AddRange(InteractionContextFactory.CreateMenuItems(commands, handler));
			popup.Items.Add(InteractionContextFactory.CreatePopupItem(commands, handler));
		}

		/// <summary>
		/// Enable or disable functionality based on the edition
		/// </summary>
		private void RegisterEditionChecks()
		{
			editionGuiHelper.RegisterElement(newOrderButton, EditionFeature.AddOrderCustomer);
			editionGuiHelper.RegisterElement(newCustomerButton, EditionFeature.AddOrderCustomer);
			editionGuiHelper.RegisterElement(newOrderMenuItem, EditionFeature.AddOrderCustomer);
			editionGuiHelper.RegisterElement(scanFormButton, EditionFeature.EndiciaScanForm);
			editionGuiHelper.RegisterElement(SecondTemplateMenu, EditionFeature.EndiciaScanForm);
		}

		/// <summary>
		/// Show the window and refresh the editing context and docked panels
		/// </summary>
		private void RefreshDashboardAndFeatures()
		{
			if (!UserSession2.IsLoggedOn())
			{
				return;
			}

			Show();
			UpdateEditingContext();
			RunDockInteractions();
			shippingSettingsManager.ApplyPermissions();
		}
	}
}
