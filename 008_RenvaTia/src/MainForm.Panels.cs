using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Filters.Controls;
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
            appearanceSettings.PrimaryMenu = contextMenuStrip1;
            appearanceSettings.SecondaryMenu = contextMenuStrip2;
            appearanceDefaults = new AppearanceLayoutManager(components);
            // the ribbon manager, and the ribbon and dock manager whose layout the layout manager saves and loads (log off,
            // connection change, closing)
            ribbonManager = new DivRibbon.RibbonManager { Ribbon = ribbon };
            appearanceDefaults.RibbonManager = ribbonManager;
            appearanceDefaults.DockManager = sandDockManager;
            shippingSettingsManager = new RibbonPermissionExtender(components);
            shippingSettingsManager.SetPermission(button65, PermissionType.ManageUsers);
            shippingSettingsManager.SetPermission(button1, PermissionType.ManageStores);
            shippingSettingsManager.SetPermission(button10, PermissionType.ManageStores);
            shippingSettingsManager.SetPermission(button12, PermissionType.ManageStores);
            shippingSettingsManager.SetPermission(button2, PermissionType.ManageTemplates);
            shippingSettingsManager.SetPermission(button52, PermissionType.ShipmentsManageSettings);
            shippingSettingsManager.SetPermission(button35, PermissionType.OrdersEditStatus);
            shippingSettingsManager.SetPermission(button45, PermissionType.OrdersModify);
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

            sandDockManager.OwnerForm = this;

            ordersFilterPanel.Dock = DockStyle.Fill;
            filterDockWindow.Text = "Orders";
            filterDockWindow.Controls.Add(ordersFilterPanel);
            customersFilterPanel.Dock = DockStyle.Fill;
            customersDockWindow.Text = "Customers";
            customersDockWindow.Controls.Add(customersFilterPanel);
            dockContainer1.Manager = sandDockManager;
            dockContainer1.Dock = DockStyle.Left;
            dockContainer1.Controls.Add(filterDockWindow);
            dockContainer1.Controls.Add(customersDockWindow);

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

            Controls.Add(contentPanel);
            Controls.Add(dashboardPanel);
            Controls.Add(apiInfoLabel);
            Controls.Add(dockContainer2);
            Controls.Add(dockContainer1);
        }

        /// <summary>
        /// A dock window at the bottom holding the given grid panel
        /// </summary>
        private DockableWindow AddGridWindow(string text, Control panel)
        {
            DockableWindow window = new DockableWindow();
            window.Text = text;
            panel.Dock = DockStyle.Fill;
            window.Controls.Add(panel);
            dockContainer2.Controls.Add(window);

            return window;
        }
    }
}
