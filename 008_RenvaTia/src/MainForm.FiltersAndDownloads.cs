using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Divelements.SandRibbon;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Enums;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using RenvaTia.Email.Outlook;
using RenvaTia.Filters;
using RenvaTia.Filters.Controls;
using RenvaTia.Filters.Management;
using RenvaTia.Filters.Search;
using RenvaTia.Messaging.Messages;
using RenvaTia.Properties;
using RenvaTia.Settings;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.UI;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Controls.SandRibbon;
using RenvaTia.Users;
using RenvaTia.Users.Audit;
using TD.SandDock;
using Menu = Divelements.SandRibbon.Menu;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia
{
    /// <summary>
    /// Main RenvaTia Form
    /// </summary>
    public partial class MainForm : RibbonForm, IRenvaTiaWindow, ISynchronizeInvoke, IWin32Window
    {
        /// <summary>
        /// Handle activation messages from other instances and keep non-client message parameters within 32 bits
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_NCHITTEST = 0x84;
            const int WM_NCACTIVATE = 0x86;
            const int WM_NCRBUTTONUP = 0xA5;

            if (SingleInstance2.HandleActivationMessage(ref m))
            {
                log.Info("Received a UI message.");
                return;
            }

            if (m.Msg == SingleInstance2.GetSecondaryMessageId())
            {
                log.Info("Received a show message.");

                if (trayIcon.Visible || WindowState == FormWindowState.Minimized)
                {
                    BeginInvoke(new MethodInvoker(RestoreFromTray));
                }
            }

            if (m.Msg == WM_NCHITTEST)
            {
                m.LParam = new IntPtr((int) m.LParam.ToInt64());
            }

            if (m.Msg == WM_NCACTIVATE || m.Msg == WM_NCRBUTTONUP)
            {
                m.WParam = new IntPtr((int) m.WParam.ToInt64());
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Process a refresh on the UI thread
        /// </summary>
        private void OnInvokeRefresh(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(RequestRefresh));
        }

        /// <summary>
        /// A secondary refresh has been requested
        /// </summary>
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            DispatchRefresh(OptionFlags.Secondary);
        }

        /// <summary>
        /// Request a refresh
        /// </summary>
        internal void RequestRefresh()
        {
            DispatchRefresh(OptionFlags.None2);
        }

        /// <summary>
        /// Request a refresh with the given options, on the UI thread
        /// </summary>
        public void DispatchRefresh(OptionFlags flags)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => DispatchRefresh(flags)));
                return;
            }

            coreState.RequestRefresh(flags);
        }

        /// <summary>
        /// Periodic update of the filter counts
        /// </summary>
        private void OnPeriodicSyncTick(object sender, EventArgs e)
        {
            if (IsDisposed || coreState.GetState() == RefreshState.Suspended)
            {
                return;
            }

            if (ConnectionMonitor.MonitorStatus != ConnectionMonitorStatus.Normal)
            {
                return;
            }

            // Only update counts if they are logged on
            if (UserSession2.IsLoggedOn() && UIMode == UIMode.Batch)
            {
                filterCoordinator.RefreshFilterCounts();
            }
        }

        /// <summary>
        /// Update of the filter counts after startup
        /// </summary>
        private void OnStartupSyncTick(object sender, EventArgs e)
        {
            if (IsDisposed || coreState.GetState() == RefreshState.Suspended)
            {
                return;
            }

            if (ConnectionMonitor.MonitorStatus != ConnectionMonitorStatus.Normal)
            {
                return;
            }

            // Only update counts if they are logged on
            if (UserSession2.IsLoggedOn() && UIMode == UIMode.Batch)
            {
                filterCoordinator.RefreshFilterCounts();
            }
        }

        /// <summary>
        /// Clear the active search
        /// </summary>
        private void OnClearSearch(object sender, EventArgs e)
        {
            filterCoordinator.EndSearch();
        }

        /// <summary>
        /// A refresh has completed
        /// </summary>
        private void OnRefreshCompleted(object sender, EventArgs e)
        {
            DispatchRefresh(OptionFlags.Primary);
        }

        /// <summary>
        /// Reset both filter panels
        /// </summary>
        public void ResetFilterPanels()
        {
            ordersFilterPanel.Reset();
            customersFilterPanel.Reset();
        }

        /// <summary>
        /// Reload the filter panels and hook up their selection events
        /// </summary>
        public void WireFilterEvents()
        {
            ordersFilterPanel.SelectedFilterNodeChanged -= OnFilterNodeChanged;
            customersFilterPanel.SelectedFilterNodeChanged -= OnFilterNodeChanged;

            ordersFilterPanel.ReloadTree();
            customersFilterPanel.ReloadTree();

            customersFilterPanel.SelectedFilterNodeChanged += OnFilterNodeChanged;
            ordersFilterPanel.SelectedFilterNodeChanged += OnFilterNodeChanged;
        }

        /// <summary>
        /// The filter node selected in the active filter panel
        /// </summary>
        public FilterNodeEntity GetSelectedFilterNode()
        {
            return GetActivePanel().SelectedFilterNode;
        }

        /// <summary>
        /// Show the given filter in the filter panel of its target
        /// </summary>
        public void ShowFilter(FilterEntity filter)
        {
            if (filter.FilterTarget == (int) FilterTarget.Orders)
            {
                ordersFilterPanel.ShowFilter(filter);
                return;
            }

            customersFilterPanel.ShowFilter(filter);
        }

        /// <summary>
        /// Indicates if either filter panel has an active search
        /// </summary>
        public bool HasActiveSearch()
        {
            return ordersFilterPanel.IsSearching || customersFilterPanel.IsSearching;
        }

        /// <summary>
        /// A filter dock window has been opened
        /// </summary>
        private void OnSearchDockOpened(object sender, EventArgs e)
        {
            DockControl dockControl = (DockableWindow) sender;
            if (dockControl == null)
            {
                throw new InvalidOperationException("The sender is not a dockable window.");
            }

            FilterPanel filterPanel = dockControl.Controls.OfType<FilterPanel>().FirstOrDefault();
            if (filterPanel == null)
            {
                throw new InvalidOperationException("The dockable window does not contain a filter panel.");
            }

            if (filterCoordinator.IsSearchActive)
            {
                filterCoordinator.EndSearch();
            }

            if (dockControl.Visible && dockControl.IsOpen && filterPanel.ActiveSearchNode == null && UserSession2.IsLoggedOn())
            {
                if (filterPanel.SelectedFilterNodeID == 0)
                {
                    filterPanel.SelectInitialFilter();
                    return;
                }

                OnFilterNodeChanged(filterPanel, null);
            }
        }

        /// <summary>
        /// A filter node has been selected
        /// </summary>
        private void OnFilterNodeSelected(object sender, FilterNodeEntity filterNode)
        {
            filterCoordinator.LoadFilterNode(filterNode);
        }

        /// <summary>
        /// Occurs when a filter panel selection changes
        /// </summary>
        private void OnFilterNodeChanged(object sender, EventArgs e)
        {
            savedFilterNodeId = 0;

            filterCoordinator.LoadFilterNode(((FilterPanel) sender).SelectedFilterNode);

            SyncOtherFilterPanel(sender);

            if (UserSession2.IsLoggedOn())
            {
                RefreshDashboardAndFeatures();
                RefreshViewRibbon();
            }
        }

        /// <summary>
        /// Clear the selection of the filter panel that was not the sender
        /// </summary>
        private void SyncOtherFilterPanel(object sender)
        {
            if (filterCoordinator.IsSelectionSyncDisabled)
            {
                return;
            }

            FilterPanel otherPanel = sender == ordersFilterPanel ? customersFilterPanel : ordersFilterPanel;

            if (otherPanel.SelectedFilterNode != null)
            {
                otherPanel.SelectedFilterNodeChanged -= OnFilterNodeChanged;
                otherPanel.SelectedFilterNode = null;
                otherPanel.SelectedFilterNodeChanged += OnFilterNodeChanged;
            }
        }

        /// <summary>
        /// Publish the selected orders
        /// </summary>
        private void PublishSelectedOrders(object sender, EventArgs e)
        {
            if (filterCoordinator.ActiveFilterTarget == FilterTarget.Orders)
            {
                List<long> selectedIds = filterCoordinator.GetSelection().GetKeys().ToList();

                if (selectedIds.Any())
                {
                    List<long> orderIds = selectedIds.Where(id => EntityCollectionHelper.ResolveEntityType(id) == EntityType.OrderEntity).ToList();

                    if (orderIds.Count != selectedIds.Count)
                    {
                        log.Info(string.Format("{0} selected keys were not orders and were left out.", selectedIds.Count - orderIds.Count));
                    }

                    MessageBus2.GetMessageStream().Send(new OrderSelectionMessage(this, orderIds), "OrderSelection");
                }
                else
                {
                    MessageBus2.GetMessageStream().Send(new OrderSelectionMessage(this, selectedIds), "OrderSelection");
                }
            }

            RefreshDashboardAndFeatures();
        }

        /// <summary>
        /// User settings have been loaded
        /// </summary>
        private void OnSettingsLoaded(object sender, EventArgs e)
        {
            if (!UserSession2.IsLoggedOn())
            {
                return;
            }

            RunDockInteractions();
        }

        /// <summary>
        /// The search has been closed
        /// </summary>
        private void OnSearchClosed(object sender, EventArgs e)
        {
            FilterPanel activePanel = GetActivePanel();
            FilterPanel inactivePanel = GetInactivePanel();

            if (filterCoordinator.IsSearchActive)
            {
                savedFilterNodeId = activePanel.SelectSearchNode(filterCoordinator.ActiveSearchNode, OnFilterNodeChanged);
            }
            else
            {
                // Put the selection back where it was before the search
                if (savedFilterNodeId != 0)
                {
                    activePanel.SelectedFilterNodeID = savedFilterNodeId;
                }

                savedFilterNodeId = 0;
                activePanel.ActiveSearchNode = null;
            }

            inactivePanel.ActiveSearchNode = null;

            RefreshDashboardAndFeatures();
            RefreshViewRibbon();
        }

        /// <summary>
        /// Select the given filter node in the active filter panel
        /// </summary>
        private void OnFilterNodeBound(object sender, FilterNodeEntity filterNode)
        {
            FilterPanel activePanel = GetActivePanel();
            if (activePanel != null)
            {
                activePanel.ReloadTree();
                activePanel.SelectedFilterNode = filterNode;
            }
        }

        /// <summary>
        /// The filter panel that is not for the active filter target
        /// </summary>
        private FilterPanel GetInactivePanel()
        {
            switch (filterCoordinator.ActiveFilterTarget)
            {
                case FilterTarget.Orders:
                    return customersFilterPanel;
                case FilterTarget.Customers:
                    return ordersFilterPanel;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The filter panel for the active filter target
        /// </summary>
        private FilterPanel GetActivePanel()
        {
            switch (filterCoordinator.ActiveFilterTarget)
            {
                case FilterTarget.Orders:
                    return ordersFilterPanel;
                case FilterTarget.Customers:
                    return customersFilterPanel;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The orders have been refreshed
        /// </summary>
        private void OnOrdersRefresh(object sender, EventArgs e)
        {
            DispatchRefresh(OptionFlags.Primary);
        }

        /// <summary>
        /// Apply the initial filter from the user's settings
        /// </summary>
        private void ApplyUserFilterSettings(IUserSettingsEntity settings)
        {
            long filterNodeId = settings.FilterInitialUseLastActive ? settings.CustomerFilterLastActive : settings.FilterInitialSpecified;

            FilterNodeEntity filterNode = FilterLayoutContext.Current.GetNode(filterNodeId);
            FilterTarget target = filterNode != null ? (FilterTarget) filterNode.Filter.FilterTarget : FilterTarget.Orders;

            FilterPanel filterPanel = target == FilterTarget.Orders ? ordersFilterPanel : customersFilterPanel;
            filterPanel.Focus();
            filterPanel.ApplyUserSettings(settings, target);
        }

        /// <summary>
        /// Open the filter management dialog
        /// </summary>
        private void OnManageFilters(object sender, EventArgs e)
        {
            using (FilterOrganizerDlg dlg = new FilterOrganizerDlg(ordersFilterPanel.SelectedFilterNode, ordersFilterPanel.GetFilterScope()))
            {
                dlg.ShowDialog(this);
            }

            // the filters made or edited there
            ordersFilterPanel.ReloadTree();
            customersFilterPanel.ReloadTree();
        }

        /// <summary>
        /// The store menu needs to be dynamically set for each store
        /// </summary>
        private void BuildStoreMenu()
        {
            List<StoreEntity> stores = GetActiveStores().ToList();

            storeSelectorButton.Enabled = stores.Count > 0;
            storeSelectorButton.ToolTip = stores.Count > 0 ? null :
                new SuperToolTip("Manage Stores", "You must be logged in as a user with permissions to edit stores.", null, false);

            // With just one store there will be no popup menu
            if (stores.Count <= 1)
            {
                storeSelectorButton.PopupWidget = null;
                return;
            }

            Popup popup = new Popup();
            Menu menu = new Menu();

            foreach (StoreEntity store in stores)
            {
                MenuItem item = new MenuItem(store.StoreName);
                item.Tag = store;
                item.Image = EnumDescriptions.GetImage((StoreTypeCode) store.TypeCode);
                item.Activate += OnStoreMenuItemClick;

                menu.Items.Add(item);
            }

            popup.Items.Add(menu);

            storeSelectorButton.PopupWidget = popup;
        }

        /// <summary>
        /// Download from all active stores
        /// </summary>
        private void OnStoreDownloadClick(object sender, EventArgs e)
        {
            List<StoreEntity> stores = GetActiveStores().ToList();

            if (stores.Count > 0)
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    LicenseEnforcementHandler license = lifetimeScope.Resolve<LicenseService>().GetLicenses().FirstOrDefault();
                    license?.EnforceWithDialog(LicenseEnforcementKind.ECommerce, this);
                }

                StoreCommunication.DownloadOrders(stores, ActionInitiator.UserInitiated);

                UpdateDownloadStatus();
                return;
            }

            MessageHelper.ShowMessage(this, "Please create a store first.");
        }

        /// <summary>
        /// The enabled stores that can be downloaded from
        /// </summary>
        private IEnumerable<StoreEntity> GetActiveStores()
        {
            return StoreLookup.GetAllStores()
                .Where(s => s.Enabled)
                .Where(s => s.TypeCode != (int) StoreTypeCode.Manual);
        }

        /// <summary>
        /// Download from the store that was chosen in the store menu
        /// </summary>
        private void OnStoreMenuItemClick(object sender, EventArgs e)
        {
            StoreEntity store = (StoreEntity) ((MenuItem) sender).Tag;

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                LicenseEnforcementHandler license = lifetimeScope.Resolve<LicenseService>().GetLicenses().FirstOrDefault();
                license?.EnforceWithDialog(LicenseEnforcementKind.ECommerce, this);
            }

            StoreCommunication.DownloadOrders(new List<StoreEntity> { store }, ActionInitiator.UserInitiated);

            UpdateDownloadStatus();
        }

        /// <summary>
        /// Called when a download has started
        /// </summary>
        private void OnDownloadStarted(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(OnDownloadStarted), new object[] { sender, e });
                return;
            }

            downloadStatusButton.InnerButton.Image = AppearanceSettings2.Theme != AppearanceTheme.Dark ? Resources.arrows_greengray : Resources.refresh_greengray;
            downloadStatusButton.Text = "Getting Orders...";
            downloadStatusButton.Visible = true;
        }

        /// <summary>
        /// Called when a download has completed
        /// </summary>
        private void OnDownloadCompleted(object sender, StoreCommunicationCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new StoreEventHandler(OnDownloadCompleted), new object[] { sender, e });
                return;
            }

            if (e.CompletedWhileWarning)
            {
                downloadStatusButton.Text = "See Warnings...";
                downloadStatusButton.InnerButton.Image = Resources.error16;

                if (!StoreCommunication.ShouldHideNotice() || !e.IsOutOfDateFiltersWarning)
                {
                    DashboardManager.AddBarWithOptions("orderdownload-seewarnings", DashboardTileKind.Shipments,
                        "The most recent order download completed with warnings",
                        "RenvaTia encountered warnings while downloading orders. You can view the details of the warning by clicking here, or changing the View Warnings option for the store.",
                        new DashboardItem[] { new ContentOptionAction("View Details...", new Action(ShowStoreCommunicationDialog)) });
                }
            }
            else
            {
                downloadStatusButton.Visible = false;
            }

            DispatchRefresh(OptionFlags.Primary);
        }

        /// <summary>
        /// The status of store communication has changed
        /// </summary>
        private void OnStoreStatusChanged(object sender, EventArgs e)
        {
            UpdateDownloadStatus();
        }

        /// <summary>
        /// Update the download status, hiding the button when nothing is downloading
        /// </summary>
        private void UpdateDownloadStatus()
        {
            StoreCommunication.RefreshViewStatus(this);

            if (!StoreCommunication.IsActive(null))
            {
                downloadStatusButton.Visible = false;
            }
        }

        /// <summary>
        /// Show the store communication dialog
        /// </summary>
        private void ShowStoreCommunicationDialog()
        {
            using (DownloadLogForm dlg = new DownloadLogForm())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Show the store communication dialog
        /// </summary>
        private void OnStoreSettingsClick(object sender, EventArgs e)
        {
            ShowStoreCommunicationDialog();
        }

        /// <summary>
        /// Show the audit logs
        /// </summary>
        private void OnAuditClick(object sender, EventArgs e)
        {
            using (AuditLogDlg dlg = new AuditLogDlg())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Update the email status
        /// </summary>
        private void OnEmailSettingsClick(object sender, EventArgs e)
        {
            UpdateEmailStatus();
        }

        /// <summary>
        /// Occurs when sending email has started
        /// </summary>
        private void OnEmailStarted(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(OnEmailStarted), new object[] { sender, e });
                return;
            }

            emailStatusButton.InnerButton.Image = AppearanceSettings2.Theme != AppearanceTheme.Dark ? Resources.arrows_greengray : Resources.refresh_greengray;
            emailStatusButton.Text = "Sending Emails...";
            emailStatusButton.Visible = true;
        }

        /// <summary>
        /// Occurs when sending email has completed
        /// </summary>
        private void OnEmailCompleted(object sender, SendStateEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new SendStateEventHandler(OnEmailCompleted), new object[] { sender, e });
                return;
            }

            if (e.IsEnabled)
            {
                emailStatusButton.Text = "See Errors...";
                emailStatusButton.InnerButton.Image = Resources.error16;
            }
            else
            {
                emailStatusButton.Visible = false;
            }

            DispatchRefresh(OptionFlags.Primary);
        }

        /// <summary>
        /// Update the email status, hiding the button when nothing is sending
        /// </summary>
        private void UpdateEmailStatus()
        {
            EmailOutbox.RefreshViewStatus(this);

            if (!EmailOutbox.IsActive)
            {
                emailStatusButton.Visible = false;
            }
        }

        /// <summary>
        /// Occurs when the user wants to configure email accounts
        /// </summary>
        private void OnEmailAccountsClick(object sender, EventArgs e)
        {
            using (EmailAccountsForm dlg = new EmailAccountsForm())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Occurs when the user wants to select Outlook emails
        /// </summary>
        private void OnOutlookClick(object sender, EventArgs e)
        {
            using (OutlookEmailSelectionForm dlg = new OutlookEmailSelectionForm())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Search for the customer of the selected order
        /// </summary>
        private void OnShowOrderFilter(object sender, EventArgs e)
        {
            OrderEntity order = (OrderEntity) OrderLoader.GetEntity(filterCoordinator.GetSelection().GetKeys().First());
            if (order == null)
            {
                MessageHelper.ShowInformation(this, "This order has just now been deleted by another computer.");
                return;
            }

            customersFilterPanel.SelectedFilterNode = FilterLayoutContext.Current.FindTopLevelLayout(FilterTarget.Customers).FilterNode;
            filterCoordinator.ApplySearch(FilterFactory.ForCustomerId(order.CustomerID));
        }

        /// <summary>
        /// Search for the orders of the selected customer
        /// </summary>
        private void OnShowCustomerFilter(object sender, EventArgs e)
        {
            CustomerEntity customer = (CustomerEntity) OrderLoader.GetEntity(filterCoordinator.GetSelection().GetKeys().First());
            if (customer == null)
            {
                MessageHelper.ShowInformation(this, "This customer has just now been deleted by another computer.");
                return;
            }

            filterDockWindow.Open();
            ordersFilterPanel.Focus();

            ordersFilterPanel.SelectedFilterNode = FilterLayoutContext.Current.FindTopLevelLayout(FilterTarget.Orders).FilterNode;
            filterCoordinator.LoadFilterNode(ordersFilterPanel.SelectedFilterNode);
            filterCoordinator.ApplySearch(FilterFactory.ForCustomer(customer));
        }

        /// <summary>
        /// Open the entity when a single row is selected
        /// </summary>
        private void OnGridSelectionChanged(object sender, GridRowEventArgs e)
        {
            if (filterCoordinator.GetSelection().GetCount() != 1)
            {
                return;
            }

            long entityId = filterCoordinator.GetSelection().GetKeys().First();
            OpenSelectedEntity(entityId);
        }

        /// <summary>
        /// Occurs when a row in the grid is doubleclicked
        /// </summary>
        private void OnGridRowDoubleClick(object sender, PagingEventArgs e)
        {
            if (!e.Cursor.EntityID.HasValue)
            {
                return;
            }

            long entityId = e.Cursor.EntityID.Value;
            OpenSelectedEntity(entityId);
        }

        /// <summary>
        /// Open the entity the way the user prefers
        /// </summary>
        private void OpenSelectedEntity(long entityId)
        {
            WorkspaceMode doubleClickMode = (WorkspaceMode) UserSession2.User.Settings.OrderDoubleClick;

            if (filterCoordinator.ActiveFilterTarget == FilterTarget.Orders)
            {
                if (doubleClickMode == WorkspaceMode.OrderEditor)
                {
                    OpenOrder(entityId);
                }

                if (doubleClickMode == WorkspaceMode.ShipOrders)
                {
                    ShowShippingDialog();
                }
            }

            if (filterCoordinator.ActiveFilterTarget == FilterTarget.Customers)
            {
                OpenOrderDetails(entityId);
            }
        }

        /// <summary>
        /// Open the selected order
        /// </summary>
        private void OnOpenOrderClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            OpenOrder(filterCoordinator.GetSelection().GetKeys().First());
        }

        /// <summary>
        /// Open the given order
        /// </summary>
        private void OpenOrder(long orderId)
        {
            ContentNavigator.OpenOrder(orderId, this);
        }

        /// <summary>
        /// Create a new order, for the selected customer or the customer of the selected order
        /// </summary>
        private void OnContentDialogClick(object sender, EventArgs e)
        {
            long? customerId = null;
            long? storeId = null;

            if (filterCoordinator.ActiveFilterTarget == FilterTarget.Customers && filterCoordinator.GetSelection().GetCount() == 1)
            {
                customerId = filterCoordinator.GetSelection().GetKeys().First();
                storeId = null;
            }

            if (filterCoordinator.ActiveFilterTarget == FilterTarget.Orders && filterCoordinator.GetSelection().GetCount() == 1)
            {
                OrderEntity order = (OrderEntity) OrderLoader.GetEntity(filterCoordinator.GetSelection().GetKeys().First());
                if (order != null)
                {
                    customerId = order.CustomerID;
                    storeId = order.StoreID;
                }
            }

            using (OrderCreationDialog dlg = new OrderCreationDialog(customerId, storeId))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenOrderSearch(dlg.SavedOrderId);
                }
            }
        }
    }
}
