/*
 * Builds the main window's panels and docking layout in code. InitializePanels creates the panels,
 * dock containers, layout managers and status labels. It puts the two filter windows in the left
 * container and calls AddGridWindow once for each of the ten bottom panels. It calls
 * InitializeGridMenus only after the filter coordinator and both context menu strips exist,
 * because that method reads the coordinator's grids and assigns them those strips. Every child is
 * set up before the top-level controls are added to the form at the end.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Filters;
using RenvaTia.Filters.Controls;
using RenvaTia.Filters.Grid;
using RenvaTia.Stores.Content.Panels;
using RenvaTia.UI.Controls.SandRibbon;
using RenvaTia.Users.Security;
using TD.SandDock;
using DivRibbon = Divelements.SandRibbon;

namespace RenvaTia
{
    public partial class MainForm
    {
        /// <summary>
        /// Create the window's panels that InitializeComponent's ribbon works with: the content panel holding the filter
        /// coordinator, the dashboard panel, the dock manager with the two filter dock windows (orders, customers) on the
        /// left and one dock window per grid panel at the bottom, the status labels, the view controls and the
        /// components the window's handlers use (interaction binder, layout managers, ribbon permission extender).
        /// </summary>
        private void InitializePanels()
        {
            contentPanel = new Panel();
            dashboardPanel = new Panel();
            apiInfoLabel = new Panel();
            filterCoordinator = new ApplicationSession();
            sandDockManager = new SandDockManager();
            dockContainer1 = new DockContainer();
            dockContainer2 = new DockContainer();
            filterDockWindow = new DockableWindow();
            customersDockWindow = new DockableWindow();
            ordersFilterPanel = new FilterPanel();
            customersFilterPanel = new FilterPanel();
            actionBinder = new InteractionBinder(components);
            appearanceSettings = new ContextMenuLayoutManager(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            contextMenuStrip2 = new ContextMenuStrip(components);
            // The primary strip goes to the orders grid and the secondary one to the customers
            // grid in InitializeGridMenus, so the two assignments must stay paired with those
            // grids.
            appearanceSettings.PrimaryMenu = contextMenuStrip1;
            appearanceSettings.SecondaryMenu = contextMenuStrip2;
            appearanceDefaults = new AppearanceLayoutManager(components);
            // the ribbon manager, and the ribbon and dock manager whose layout the layout manager saves and loads (log off,
            // connection change, closing)
            ribbonManager = new DivRibbon.RibbonManager { Ribbon = ribbon };
            appearanceDefaults.RibbonManager = ribbonManager;
            appearanceDefaults.DockManager = sandDockManager;
            shippingSettingsManager = new RibbonPermissionExtender(components);
            // Each call pairs one ribbon widget with the permission it needs. ApplyPermissions,
            // called after logon and when features refresh, applies these pairs, so a widget left
            // out here is not governed by permissions. Several buttons share ManageStores.
            shippingSettingsManager.SetPermission(button65, PermissionType.ManageUsers);
            shippingSettingsManager.SetPermission(button1, PermissionType.ManageStores);
            shippingSettingsManager.SetPermission(button10, PermissionType.ManageStores);
            shippingSettingsManager.SetPermission(button12, PermissionType.ManageStores);
            shippingSettingsManager.SetPermission(button2, PermissionType.ManageTemplates);
            shippingSettingsManager.SetPermission(button52, PermissionType.ShipmentsManageSettings);
            shippingSettingsManager.SetPermission(button35, PermissionType.OrdersEditStatus);
            shippingSettingsManager.SetPermission(button45, PermissionType.OrdersModify);
            // All twelve widgets in this array get the same ShipmentsCreateEditProcess permission.
            foreach (DivRibbon.WidgetBase widget in new DivRibbon.WidgetBase[] { button66, button55, button72, button44, button46, button47, button48, button67, button68, button69, button70, SecondTemplateMenu })
            {
                shippingSettingsManager.SetPermission(widget, PermissionType.ShipmentsCreateEditProcess);
            }
            kryptonManager = new KryptonManager();
            statusLabel = new DivRibbon.Label();
            selectionLabel = new DivRibbon.Label();
            viewLabel = new DivRibbon.Label();
            viewTemplateComboBox = new DivRibbon.ComboBox();
            viewSizeComboBox = new WindowsComboBox();
            orderGridColumns = new OrderItemsPanel();
            shipmentGridColumns = new OrderChargesPanel();
            itemGridColumns = new ItemsPanel();
            customerGridColumns = new ItemsPanel();
            chargeGridColumns = new OrderChargesPanel();
            productGridColumns = new EmailOutboundPanel();
            addressGridColumns = new OrderListPanel();
            noteGridColumns = new PrintResultsPanel();
            mapPanel1 = new MapPanel();
            mapPanel2 = new MapPanel();

            // The manager is bound to this form before either dock container takes it as its
            // Manager.
            sandDockManager.OwnerForm = this;

            ordersFilterPanel.Dock = DockStyle.Fill;
            filterDockWindow.Text = "Orders";
            filterDockWindow.Controls.Add(ordersFilterPanel);
            customersFilterPanel.Dock = DockStyle.Fill;
            customersDockWindow.Text = "Customers";
            customersDockWindow.Controls.Add(customersFilterPanel);
            // Both filter windows start in this one left container. RestoreDockLayout may later
            // move customersDockWindow into filterDockWindow's layout system when the saved layout
            // calls for it.
            dockContainer1.Manager = sandDockManager;
            dockContainer1.Dock = DockStyle.Left;
            dockContainer1.Controls.Add(filterDockWindow);
            dockContainer1.Controls.Add(customersDockWindow);

            // Each call creates a new window and appends it to dockContainer2, so the windows are
            // added in call order. dockContainer2 gets its manager and Dock only after all ten are
            // in. The dockableWindow fields keep the returned windows for later use.
            dockableWindow1 = AddGridWindow("Order Items", orderGridColumns);
            dockableWindow2 = AddGridWindow("Shipments", shipmentGridColumns);
            dockableWindow3 = AddGridWindow("Items", itemGridColumns);
            dockableWindow4 = AddGridWindow("Customers", customerGridColumns);
            dockableWindow5 = AddGridWindow("Charges", chargeGridColumns);
            dockableWindow6 = AddGridWindow("Map", mapPanel1);
            dockableWindow7 = AddGridWindow("Ship To Map", mapPanel2);
            dockableWindow8 = AddGridWindow("Products", productGridColumns);
            dockableWindow9 = AddGridWindow("Addresses", addressGridColumns);
            dockableWindow10 = AddGridWindow("Notes", noteGridColumns);
            dockContainer2.Manager = sandDockManager;
            dockContainer2.Dock = DockStyle.Bottom;

            // This must follow the creation of filterCoordinator, contextMenuStrip1,
            // contextMenuStrip2 and appearanceSettings, since the method uses all four.
            InitializeGridMenus();

            // The filter coordinator fills contentPanel, and ShowContentControl later adds other
            // mode controls beside it and brings them to the front.
            filterCoordinator.Dock = DockStyle.Fill;
            contentPanel.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(filterCoordinator);
            dashboardPanel.Dock = DockStyle.Top;
            dashboardPanel.AutoSize = true;
            apiInfoLabel.Dock = DockStyle.Top;

            viewLabel.Text = "View";
            popup18.Items.Add(viewTemplateComboBox);
            statusBar.MainStrip.Items.Add(statusLabel);
            statusBar.MainStrip.Items.Add(selectionLabel);

            // WinForms docks controls in reverse order of addition, so the last one added claims
            // its edge first. dockContainer1 therefore takes the whole left edge, and
            // dockContainer2 takes the bottom of what remains. Of the two Top panels, apiInfoLabel
            // sits above dashboardPanel, and contentPanel fills the rest. Reordering these calls
            // changes that layout.
            Controls.Add(contentPanel);
            Controls.Add(dashboardPanel);
            Controls.Add(apiInfoLabel);
            Controls.Add(dockContainer2);
            Controls.Add(dockContainer1);
        }

        /// <summary>
        /// Join the content grids to the window: a row activated (Enter) or double-clicked opens its entity, a change of
        /// the selection is published; and give them their context menus, the orders grid the primary menu (copy, local
        /// status, commands, the actions for orders), the customers grid the secondary one (the actions for customers), each
        /// item the context menu layout manager names under its layout GUID
        /// </summary>
        private void InitializeGridMenus()
        {
            // Both grids come from the coordinator by target, so the coordinator must already
            // exist.
            FilterContentGrid ordersGrid = filterCoordinator.GetGrid(FilterTarget.Orders);
            FilterContentGrid customersGrid = filterCoordinator.GetGrid(FilterTarget.Customers);
            foreach (FilterContentGrid grid in new[] { ordersGrid, customersGrid })
            {
                grid.RowActivated += OnGridSelectionChanged;
                grid.SetElementClickDispatcher(OnGridRowDoubleClick);
            }
            // Selection publishing is subscribed once on the coordinator rather than on each grid.
            filterCoordinator.SelectionChanged += PublishSelectedOrders;

            toolStripMenuItem2.Text = "Copy";
            // The Copy submenu is filled with items the orders grid builds for itself.
            toolStripMenuItem2.DropDownItems.AddRange(ordersGrid.CreateContextMenuItems(true));
            statusMenuItem.Text = "Local Status";
            secondaryMenuItem.Text = "Commands";
            orderTriggerMenu.Text = "Actions";
            shipmentTriggerMenu.Text = "Actions";
            // Items appear in array order, and the customers strip begins with a separator.
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem2, toolStripSeparator5, statusMenuItem, secondaryMenuItem, toolStripSeparator6, orderTriggerMenu });
            contextMenuStrip2.Items.AddRange(new ToolStripItem[] { toolStripSeparator15, shipmentTriggerMenu });
            // Only these four items get layout GUIDs. appearanceSettings saves and loads the menu
            // layout through the user's GridMenuLayout setting, so keeping each value unchanged
            // keeps it matching layouts already saved.
            appearanceSettings.SetLayoutGuid(toolStripMenuItem2, new Guid("{FDAFD79E-BC82-4431-B93C-4576852C8571}"));
            appearanceSettings.SetLayoutGuid(orderTriggerMenu, new Guid("{0999995F-B486-4fa2-A927-5A05000B436F}"));
            appearanceSettings.SetLayoutGuid(shipmentTriggerMenu, new Guid("{A0E7B115-7391-4f83-A8E3-2EDFD9B8EA85}"));
            appearanceSettings.SetLayoutGuid(toolStripSeparator15, new Guid("{BACB47F0-6D16-476f-A1F7-47445245E47D}"));
            ordersGrid.ContextMenuStrip = contextMenuStrip1;
            customersGrid.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// A dock window at the bottom holding the given grid panel
        /// </summary>
        private DockableWindow AddGridWindow(string text, Control panel)
        {
            // dockContainer2 must already be constructed when this runs. The panel is set to fill
            // before it is added, so it takes the whole window.
            DockableWindow window = new DockableWindow();
            window.Text = text;
            panel.Dock = DockStyle.Fill;
            window.Controls.Add(panel);
            dockContainer2.Controls.Add(window);

            return window;
        }
    }
}
