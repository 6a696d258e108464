namespace RenvaTia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Autofac;
    using Divelements.SandRibbon;
    using Selteza.Shared;
    using Selteza.Shared.Collections;
    using Selteza.Shared.UI;
    using Selteza.Shared.Utility;
    using RenvaTia.Actions;
    using RenvaTia.ApplicationCore;
    using RenvaTia.ApplicationCore.Appearance;
    using RenvaTia.ApplicationCore.Enums;
    using RenvaTia.ApplicationCore.Interaction;
    using RenvaTia.Core.Messaging;
    using RenvaTia.Data;
    using RenvaTia.Data.Administration.SqlServerSetup;
    using RenvaTia.Data.Connection;
    using RenvaTia.Data.Grid.Columns;
    using RenvaTia.Data.Grid.DetailView;
    using RenvaTia.Data.Model.EntityClasses;
    using RenvaTia.Filters;
    using RenvaTia.Filters.Controls;
    using RenvaTia.Filters.Search;
    using RenvaTia.Messaging.Messages.Dialogs;
    using RenvaTia.Messaging.Messages.Panels;
    using RenvaTia.Shipping;
    using RenvaTia.Shipping.Carriers;
    using RenvaTia.Shipping.Carriers.FedEx;
    using RenvaTia.Shipping.Settings;
    using RenvaTia.Stores;
    using RenvaTia.Stores.Content;
    using RenvaTia.Stores.Management;
    using RenvaTia.Templates;
    using RenvaTia.Templates.Controls;
    using RenvaTia.Templates.Management;
    using RenvaTia.Users;
    using RenvaTia.Users.Security;
    using TD.SandDock;
    using Button = Divelements.SandRibbon.Button;
    using Label = Divelements.SandRibbon.Label;
    using Menu = Divelements.SandRibbon.Menu;
    using MenuItem = Divelements.SandRibbon.MenuItem;
    using EntityDeleter = RenvaTia.Users.Security.EntityDeleter;

    /// <summary>
    /// Main window of the application
    /// </summary>
    public partial class MainForm
    {
        #region Select Orders/Customers

        /// <summary>
        /// Open the orders filter panel and search for the given order
        /// </summary>
        private void OpenOrderSearch(long orderKey)
        {
            filterDockWindow.Open(WindowOpenMethod.OnScreenSelect);
            ordersFilterPanel.SelectedFilterNode = FilterSearchManager.GetNode(FilterTarget.Orders);
            filterCoordinator.LoadFilterNode(ordersFilterPanel.SelectedFilterNode);
            filterCoordinator.ApplySearch(FilterFactory.ForOrderId(orderKey));
        }

        /// <summary>
        /// Open the orders filter panel and search for the given orders
        /// </summary>
        private void OpenOrderSearchForKeys(IEnumerable<long> orderKey)
        {
            filterDockWindow.Open(WindowOpenMethod.OnScreenSelect);
            ordersFilterPanel.SelectedFilterNode = FilterSearchManager.GetNode(FilterTarget.Orders);
            filterCoordinator.LoadFilterNode(ordersFilterPanel.SelectedFilterNode);
            filterCoordinator.ApplySearch(FilterFactory.ForOrderIds(orderKey));
        }

        /// <summary>
        /// Open the customer selection window and search for the chosen customer
        /// </summary>
        private void OpenCustomerSearch(object sender, EventArgs e)
        {
            using (CustomerSelectionForm dlg = new CustomerSelectionForm())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    customersDockWindow.Open(WindowOpenMethod.OnScreenSelect);

                    customersFilterPanel.SelectedFilterNode = FilterSearchManager.GetNode(FilterTarget.Customers);
                    filterCoordinator.ApplySearch(FilterFactory.ForCustomerId(dlg.GetCustomerId()));
                }
            }
        }

        /// <summary>
        /// Open the single order under the current grid caret for editing
        /// </summary>
        private void OpenFirstSelectedOrder(object sender, EventArgs e)
        {
            // View the order under the caret
            Cursor.Current = Cursors.WaitCursor;

            OpenOrderDetails(filterCoordinator.GetSelection().GetKeys().First());
        }

        /// <summary>
        /// Open the customer of the order under the current grid caret for editing
        /// </summary>
        private void OpenCustomerOfSelectedOrder(object sender, EventArgs e)
        {
            // View the customer under the caret
            Cursor.Current = Cursors.WaitCursor;

            OrderEntity currentEntity = (OrderEntity) OrderLoader.GetEntity(filterCoordinator.GetSelection().GetKeys().First());
            OpenOrderDetails(currentEntity.CustomerID);
        }

        /// <summary>
        /// Display the editor for the given entity
        /// </summary>
        private void OpenOrderDetails(long entityID)
        {
            CustomerEditingSession.CreateAndEdit(entityID, this);
        }

        /// <summary>
        /// Delete any selected orders
        /// </summary>
        private void ConfirmDeleteSelectedOrders(object sender, EventArgs e)
        {
            List<long> keys = filterCoordinator.GetSelection().GetKeys().ToList();

            if (keys.Count == 0)
            {
                return;
            }

            if (filterCoordinator.ActiveFilterTarget == FilterTarget.Orders && !ordersRibbonButton.Visible)
            {
                return;
            }

            if (filterCoordinator.ActiveFilterTarget == FilterTarget.Customers && !customersRibbonButton.Visible)
            {
                return;
            }

            // Get a string naming the type of entities to delete
            string noun = EnumDescriptions.GetDescription(filterCoordinator.ActiveFilterTarget);

            if (MessageHelper.ShowQuestion(this, $"Are you sure you want to delete the selected {noun.ToLowerInvariant()}?") == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Need the elevated security
                EntityDeleter confirmDelete = new EntityDeleter(this, PermissionType.OrdersModify);
                confirmDelete.Completed += OnForceDeleteOrder;
                confirmDelete.DeleteEntities(keys);
            }
        }

        /// <summary>
        /// The deletion has finished: refresh the rows and counts
        /// </summary>
        private void OnForceDeleteOrder(object sender, EventArgs e)
        {
            DispatchRefresh(OptionFlags.Primary);
        }

        /// <summary>
        /// Switch back to the orders view
        /// </summary>
        private void SwitchToOrdersView(object sender, EventArgs e)
        {
            DispatchRefresh(OptionFlags.Primary);
        }
        #endregion

        /// <summary>
        /// Open the dockable window
        /// </summary>
        public void ShowDockedPanel(DockControl dockControl)
        {
            dockControl.Open(WindowOpenMethod.OnScreenActivate);

            // Let listeners know the panel has been opened
            MessageBus2.GetMessageStream().Send(new PanelDockedMessage(this, dockControl), "MainForm");
        }

        /// <summary>
        /// Toggle the activation of the given panel
        /// </summary>
        private void OnPanelMenuItemClick(object sender, EventArgs e)
        {
            SwitchToStandardMode();

            MenuItem menuItem = (MenuItem) sender;
            ShowDockedPanel((DockControl) menuItem.Tag);
        }

        /// <summary>
        /// A panel is being activated\becoming visible.
        /// </summary>
        private void OnDockControlOpened(object sender, DockControlEventArgs e)
        {
            RefreshDashboardAndFeatures();
        }

        /// <summary>
        /// A panel is in the process of becoming hidden
        /// </summary>
        private void OnDockControlClosing(object sender, DockControlClosingEventArgs e)
        {
            // Only save the filter state when someone is logged on
            if (UserSession2.IsLoggedOn())
            {
                if (e.DockControl.Guid == filterDockWindow.Guid && customersDockWindow.DockSituation != DockSituation.None)
                {
                    customersFilterPanel.SaveContextState(UserSession2.User.Settings, FilterTarget.Customers);
                    filterCoordinator.LoadFilterNode(customersFilterPanel.SelectedFilterNode);
                }

                if (e.DockControl.Guid == customersDockWindow.Guid && filterDockWindow.DockSituation != DockSituation.None)
                {
                    ordersFilterPanel.SaveContextState(UserSession2.User.Settings, FilterTarget.Orders);
                    filterCoordinator.LoadFilterNode(ordersFilterPanel.SelectedFilterNode);
                }
            }

            // Let listeners know the panel is closing
            MessageBus2.GetMessageStream().Send(new PanelDockMessage(this, e.DockControl), "MainForm");
        }

        /// <summary>
        /// Show the layout editor
        /// </summary>
        private void ShowAppearanceEditor(object sender, EventArgs e)
        {
            using (EditLayoutDlg dlg = new EditLayoutDlg(appearanceSettings))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Initialize the ribbon
        /// </summary>
        private void InitializeRibbonControls()
        {
            // Setup the templates popup button
            FindParentPopup(viewTemplateComboBox).BeforePopup += OnViewTemplatePopup;

            // Load the zoom levels
            viewSizeComboBox.Items.Add("");
            viewSizeComboBox.ComboBox.MaxDropDownItems = DetailViewMetrics.MaxZoomLevel + 1;
            for (int i = 1; i <= DetailViewMetrics.MaxZoomLevel; i++)
            {
                viewSizeComboBox.Items.Add(i.ToString());
            }
            viewTemplateComboBox.Items.Add(new Label());
            viewTemplateComboBox.SelectedItem = viewTemplateComboBox.Items[0];

            // Set the Tag of the buttons to the view mode they select
            checkRibbonButton.Tag = DetailViewMode.Grid;
            viewRibbonButton.Tag = DetailViewMode.Tree;
            sortRibbonButton.Tag = DetailViewMode.Outline;
        }

        /// <summary>
        /// Called when the popup for selecting a template is about to be shown
        /// </summary>
        private void OnViewTemplatePopup(object sender, BeforePopupEventArgs e)
        {
            SwitchToStandardMode();

            TemplateFolderState selectedFolderState = null;

            TemplateEntity templateEntity = TemplateManager.Tree.GetTemplateByID(filterCoordinator.DetailViewSettings.TemplateID);
            if (templateEntity != null)
            {
                selectedFolderState = new TemplateFolderState();
                TemplateFolderEntity current = templateEntity.ParentFolder;
                while (current != null)
                {
                    selectedFolderState.SetFlagById(current.TemplateFolderID, true);

                    current = current.ParentFolder;
                }
            }

            TemplateFolderMenus.HandleBeforePopupWithAppearance((Popup) sender, e, new ItemSelectedHandler(OnViewTemplateSelected), selectedFolderState);
        }

        /// <summary>
        /// A template in the template tree has been selected
        /// </summary>
        private void OnViewTemplateSelected(object sender, TemplateSelectedEventArgs e)
        {
            filterCoordinator.DetailViewSettings.TemplateID = e.GetTargetNode().TemplateID;

            RefreshViewRibbon();
        }

        /// <summary>
        /// Zoom in on the current level of detail
        /// </summary>
        private void SelectNextView(object sender, EventArgs e)
        {
            viewSizeComboBox.SelectedIndex = Math.Min(viewSizeComboBox.SelectedIndex + 1, viewSizeComboBox.Items.Count - 1);
        }

        /// <summary>
        /// Zoom out from the current level of detail
        /// </summary>
        private void SelectPreviousView(object sender, EventArgs e)
        {
            viewSizeComboBox.SelectedIndex = Math.Max(viewSizeComboBox.SelectedIndex - 1, 0);
        }

        /// <summary>
        /// The zoom level combo box was changed
        /// </summary>
        private void OnViewSizeChanged(object sender, EventArgs e)
        {
            int level = viewSizeComboBox.SelectedIndex;
            SwitchToStandardMode();

            filterCoordinator.DetailViewSettings.ZoomLevel = level;

            RefreshViewRibbon();
        }

        /// <summary>
        /// One of the view mode toggle buttons was clicked
        /// </summary>
        private void OnViewButtonClick(object sender, EventArgs e)
        {
            SwitchToStandardMode();

            filterCoordinator.DetailViewSettings.ViewMode = (DetailViewMode) ((Button) sender).Tag;

            RefreshViewRibbon();
        }

        /// <summary>
        /// Update the display
        /// </summary>
        [ActionTiming]
        private void RefreshViewRibbon()
        {
            DetailViewMetrics settings = filterCoordinator.DetailViewSettings;
            if (settings == null)
            {
                return;
            }

            List<Button> deselectButtons = new List<Button>()
            {
                sortRibbonButton, viewRibbonButton, checkRibbonButton
            };

            Button buttonToSelect = null;
            switch (settings.ViewMode)
            {
                case DetailViewMode.Grid:
                    buttonToSelect = checkRibbonButton;
                    break;
                case DetailViewMode.Outline:
                    buttonToSelect = sortRibbonButton;
                    break;
                case DetailViewMode.Tree:
                    buttonToSelect = viewRibbonButton;
                    break;
            }

            deselectButtons.Remove(buttonToSelect);
            deselectButtons.ForEach(b => b.Checked = false);
            if (buttonToSelect != null)
            {
                buttonToSelect.Checked = true;
            }

            viewSizeComboBox.SelectedIndex = settings.ZoomLevel;

            // Add items if needed
            if (viewTemplateComboBox.Items.Count == 0)
            {
                viewTemplateComboBox.Items.Add(new Label());
                viewTemplateComboBox.SelectedItem = viewTemplateComboBox.Items[0];
            }

            // Set the template name
            TemplateEntity selected = TemplateManager.Tree.GetTemplateByID(settings.TemplateID);
            string name = selected != null ? selected.FullName : "";
            viewTemplateComboBox.Items[0].Text = name.Ellipsize(viewTemplateComboBox.DisplaySize.Width - 30);
            viewTemplateComboBox.InvalidateDrawing();

            // Enable or disable as a whole
            bool enable = settings.ViewMode != DetailViewMode.Grid;
            viewLabel.Enabled = enable;
            nextViewButton.Enabled = enable;
            previousViewButton.Enabled = enable;
            viewSizeComboBox.Enabled = enable;
            viewSizeComboBox.ComboBox.Enabled = enable;
            viewTemplateComboBox.Enabled = enable;

            // Enable or disable the in\out zoom buttons
            if (enable)
            {
                nextViewButton.Enabled = (viewSizeComboBox.SelectedIndex < (viewSizeComboBox.Items.Count - 1));
                previousViewButton.Enabled = (viewSizeComboBox.SelectedIndex > 0);
            }
        }

        /// <summary>
        /// Edit the current search
        /// </summary>
        private void ShowFilterEditor(object sender, EventArgs e)
        {
            FilterNodeEntity selectedNode;
            if (filterCoordinator.IsSearchActive)
            {
                selectedNode = filterCoordinator.ActiveSearchNode;
            }
            else
            {
                selectedNode = GetActivePanel().SelectedFilterNode;
            }

            if (selectedNode == null)
            {
                selectedNode = FilterSearchManager.GetNode(filterCoordinator.ActiveFilterTarget);
            }

            using (FilterNodeEditDialog dlg = new FilterNodeEditDialog(selectedNode))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Show the appearance settings
        /// </summary>
        private void ShowAppearanceSettings(object sender, EventArgs e)
        {
            SwitchToStandardMode();

            using (AppearanceDialog dlg = new AppearanceDialog(new AppearanceFileService(appearanceDefaults, appearanceSettings)))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Show the appearance defaults
        /// </summary>
        private void ShowAppearanceDefaults(object sender, EventArgs e)
        {
            SwitchToStandardMode();

            using (AppearanceDialog dlg = new AppearanceDialog(new AppearanceFileService(appearanceDefaults, appearanceSettings)))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Show the appearance options
        /// </summary>
        private void ShowAppearanceOptions(object sender, EventArgs e)
        {
            using (AppearanceDialog dlg = new AppearanceDialog(new AppearanceFileService(appearanceDefaults, appearanceSettings)))
            {
                dlg.ShowDialog(this);
            }

            SwitchToStandardMode();

            RunDockInteractions();
        }

        /// <summary>
        /// Wrap the filter panels of the dock windows and set up the grid column panels
        /// </summary>
        [ActionTiming]
        private void ConfigureDockedGrids()
        {
            foreach (DockControl dockWindow in GetDockControls())
            {
                if (dockWindow.Controls.Count == 1)
                {
                    IFilterProvider treeDockControl = dockWindow.Controls[0] as IFilterProvider;
                    if (treeDockControl != null)
                    {
                        ApplicationInteraction filterContentManager = new ApplicationInteraction();

                        filterContentManager.HostContent(treeDockControl);
                        filterContentManager.Dock = DockStyle.Fill;
                        dockWindow.Controls.Add(filterContentManager);
                    }
                }
            }

            // Set up the grid column panels
            orderGridColumns.Initialize(new Guid("155e999d-f80a-4dbb-b1ff-a7fe47ccee73"), GridColumnContext.Orders, ConfigureOrderColumns);
            addressGridColumns.Initialize(new Guid("00000000-0000-0000-0000-000000000001"), GridColumnContext.Addresses, ConfigureAddressColumns);
            customerGridColumns.Initialize(new Guid("e5949906-cb9e-46f6-89ee-2b9e863ff815"), GridColumnContext.Customers, ConfigureCustomerColumns);
            shipmentGridColumns.Initialize(new Guid("00000000-0000-0000-0000-000000000002"), GridColumnContext.Shipments, ConfigureShipmentColumns);
            chargeGridColumns.Initialize(new Guid("00000000-0000-0000-0000-000000000003"), GridColumnContext.Charges, ConfigureChargeColumns);
            productGridColumns.Initialize(new Guid("00000000-0000-0000-0000-000000000004"), GridColumnContext.Products, ConfigureProductColumns);
            noteGridColumns.Initialize(new Guid("00000000-0000-0000-0000-000000000005"), GridColumnContext.Notes, ConfigureNoteColumns);
            itemGridColumns.Initialize(new Guid("00000000-0000-0000-0000-000000000006"), GridColumnContext.Items, null);
        }

        /// <summary>
        /// Get the interaction controls hosted in the dock windows
        /// </summary>
        private List<ApplicationInteraction> GetInteractionPanels()
        {
            List<ApplicationInteraction> interactions = new List<ApplicationInteraction>();

            foreach (DockControl dockWindow in GetDockControls().Where(d => d.Controls.Count == 1))
            {
                ApplicationInteraction interaction = dockWindow.Controls[0] as ApplicationInteraction;
                if (interaction != null)
                {
                    interactions.Add(interaction);
                }
            }

            return interactions;
        }

        /// <summary>
        /// Manage users
        /// </summary>
        private void ShowUserManagement(object sender, EventArgs e)
        {
            using (AddUserForm dlg = new AddUserForm())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Show the list of users
        /// </summary>
        private void ShowRolesDialog(object sender, EventArgs e)
        {
            using (UserListForm dlg = new UserListForm())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Edit stores
        /// </summary>
        private void ShowStoreManagement(object sender, EventArgs e)
        {
            using (StoreManagementForm dlg = new StoreManagementForm())
            {
                dlg.ShowDialog(this);

                if (CollectionCopier.HasAny(StoreLookup.GetAllStores()))
                {
                    BeginSession();
                    return;
                }

                RefreshAfterLogon();
            }
        }

        /// <summary>
        /// Edit templates
        /// </summary>
        private void ShowTemplateManagement(object sender, EventArgs e)
        {
            using (TemplateManagementForm dlg = new TemplateManagementForm())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Edit actions
        /// </summary>
        private void ShowActionManager(object sender, EventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                using (ActionsForm dlg = new ActionsForm(lifetimeScope))
                {
                    dlg.ShowDialog(this);
                }
            }

            RebuildActionsRibbon();
        }

        /// <summary>
        /// Shipping settings
        /// </summary>
        private void ShowShippingSettings(object sender, EventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                using (ShippingSettingsForm dlg = new ShippingSettingsForm(lifetimeScope))
                {
                    dlg.ShowDialog(this);
                    shippingSettingsManager.ApplyPermissions();
                }
            }
        }

        /// <summary>
        /// Request that the dialog be shown
        /// </summary>
        private void ShowBroadcastDialog(object sender, EventArgs e)
        {
            MessageBus2.GetMessageStream().Send(new ShowDialogMessage(this), "MainForm");
        }

        /// <summary>
        /// Edit the database connection settings
        /// </summary>
        private void ShowConnectionSettings(object sender, EventArgs e)
        {
            bool reconnect = false;

            using (BusyForm busy = new BusyForm("Checking connection", this))
            {
                if (!busy.IsOwner)
                {
                    return;
                }

                using (DatabaseConnectionForm dlg = new DatabaseConnectionForm())
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        reconnect = true;
                    }
                }
            }

            if (reconnect)
            {
                BeginSession();
            }
        }

        /// <summary>
        /// Show the firewall exception setup
        /// </summary>
        private void ShowSqlServerSetup(object sender, EventArgs e)
        {
            using (FirewallExceptionDialog dlg = new FirewallExceptionDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Request the shipment dialog for the selected keys
        /// </summary>
        private void ShowShippingDialog(object sender, EventArgs e)
        {
            MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(this, filterCoordinator.GetSelection().GetKeys(), DialogMode.Shipping), "MainForm");
        }

        /// <summary>
        /// Request the shipment dialog for the selected keys
        /// </summary>
        private void ShowShippingDialog()
        {
            MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(this, filterCoordinator.GetSelection().GetKeys(), DialogMode.Shipping), "MainForm");
        }

        /// <summary>
        /// Request the shipment dialog for the selected keys
        /// </summary>
        private void ShowTrackingDialog(object sender, EventArgs e)
        {
            MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(this, filterCoordinator.GetSelection().GetKeys(), DialogMode.Tracking), "MainForm");
        }

        /// <summary>
        /// Request the shipment dialog for the selected keys
        /// </summary>
        private void ShowInsuranceDialog(object sender, EventArgs e)
        {
            MessageBus2.GetMessageStream().Send(new ShipmentIdsMessage(this, filterCoordinator.GetSelection().GetKeys(), DialogMode.Insurance), "MainForm");
        }

        /// <summary>
        /// The FedEx menu is about to be shown
        /// </summary>
        private void OnFedExMenuPopup(object sender, BeforePopupEventArgs e)
        {
            PopulateCarrierMenu(fedExMenu, fedExMenuItem);
        }

        /// <summary>
        /// The UPS menu is about to be shown
        /// </summary>
        private void OnUpsMenuPopup(object sender, BeforePopupEventArgs e)
        {
            PopulateCarrierMenu(upsMenu, upsMenuItem);
        }

        /// <summary>
        /// Load the manifest items of the carrier menu
        /// </summary>
        private void PopulateCarrierMenu(Menu menu, MenuItem menuItem)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                CarrierShipmentType shipmentType = lifetimeScope.ResolveKeyed<CarrierShipmentType>(ShipmentTypeCode.FedEx);
                PopulateManifestMenus(menuItem, menu, shipmentType, lifetimeScope);
            }

            menuItem.Visible = FedExAccountCache.GetAccounts().Any(HasSmartPostHubList);
        }

        /// <summary>
        /// Process the pending FedEx manifests
        /// </summary>
        private void ProcessFedExRequests(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                List<long> manifestIds = FedExManifests.GetAccountManifestIds();
                if (manifestIds != null && manifestIds.Count > 0)
                {
                    if (MessageHelper.ShowQuestion(this, "Process the pending FedEx requests?") == DialogResult.OK)
                    {
                        FedExManifests.ProcessManifestIds(manifestIds);
                    }
                }
                else
                {
                    MessageHelper.ShowInformation(this, "There are no pending FedEx requests.");
                }
            }
            catch (FedExException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
        }
    }
}
