using System;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Messaging;
using RenvaTia.Actions;
using RenvaTia.Actions.Triggers;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Controls;
using RenvaTia.Messaging.Messages;
using RenvaTia.Settings;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.ScanForms;
using RenvaTia.Stores;
using RenvaTia.Users;
using TD.SandDock;

namespace RenvaTia
{
    /// <summary>
    /// Members the main window's pieces call on it
    /// </summary>
    public partial class MainForm
    {
        // The single scan content shown in the order lookup mode (none is created: every use goes through ?.)
        private SingleScanPanel singleScanPanel;

        // Closes and recolours the panels hosted in the dock windows
        private DockPanelManager dockPanelManager;

        // The components begun at logon and ended at logoff
        private IRunnable[] runnables = new IRunnable[0];

        // The ribbon's search box and filter chooser of each filter target, handed to the filter coordinator
        private TextBox ribbonOrdersSearchControl;
        private FilterDropDown ribbonOrderFilterTreeControl;
        private TextBox ribbonCustomersSearchControl;
        private FilterDropDown ribbonCustomersFilterTreeControl;

        /// <summary>
        /// The last step of the constructor: hand the permission extender the ribbon and the selection its conditions
        /// read, and set up the dock panel manager over the dock manager
        /// </summary>
        private void FinishInitialization()
        {
            shippingSettingsManager.Ribbon = ribbon;
            shippingSettingsManager.Selection = filterCoordinator;

            dockPanelManager = new DockPanelManager(sandDockManager);
        }

        /// <summary>
        /// A message was sent on the bus: carrier accounts or stores that changed change which ribbon buttons are
        /// available, so the ribbon's conditions are applied again (on the window's thread)
        /// </summary>
        private void HandleMessage(IMessage message)
        {
            if (!(message is AccountChangedMessage || message is ShipmentTypesChangedMessage ||
                message is StoreMessage))
            {
                return;
            }

            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            BeginInvoke((MethodInvoker) shippingSettingsManager.ApplyPermissions);
        }

        /// <summary>
        /// Start the components that start with the application (IStartupComponent, in their registered order) on a
        /// background thread
        /// </summary>
        private Task RunBackgroundTasksAsync()
        {
            return Task.Run(() =>
            {
                foreach (IStartupComponent component in ApplicationContainer.GetContainer().Resolve<IOrderedEnumerable<IStartupComponent>>())
                {
                    component.Start();
                }
            }).ContinueWith(t => log.Error(t.Exception.Message, t.Exception), TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// After logon: begin the components that run while the user is logged on (IRunnable; one that can't be created is logged)
        /// </summary>
        private void BeginRunnables()
        {
            System.Collections.Generic.List<IRunnable> begun = new System.Collections.Generic.List<IRunnable>();

            foreach (Lazy<IRunnable> runnable in ApplicationContainer.GetContainer().Resolve<System.Collections.Generic.IEnumerable<Lazy<IRunnable>>>())
            {
                try
                {
                    runnable.Value.Begin();
                    begun.Add(runnable.Value);
                }
                catch (Autofac.Core.DependencyResolutionException ex)
                {
                    log.Error(ex.Message, ex);
                }
            }

            runnables = begun.ToArray();
        }

        /// <summary>
        /// At logoff: end the components begun at logon
        /// </summary>
        private void EndRunnables() => Array.ForEach(runnables, x => x.End());

        /// <summary>
        /// After logon: load the dashboard content for the user who logged on
        /// </summary>
        private Task<Unit> RunPostLogonTasksAsync(ILifetimeScope lifetimeScope)
        {
            return lifetimeScope.Resolve<IDashboardContentLoader>().LoadContentAsync(this, UserSession2.GetUser().Settings);
        }

        /// <summary>
        /// The first (status preset) button is available when there is a status preset to set on the current stores
        /// </summary>
        private bool IsPrimaryButtonAvailable()
        {
            return StatusPresetMenus.BuildMenu(StatusPresetTarget.Order, filterCoordinator.GetCurrentStoreIDs()).Any();
        }

        /// <summary>
        /// The second (secondary actions) button is available when there is a command for the current selection
        /// </summary>
        private bool IsSecondaryButtonAvailable()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return actionProvider.GetCommands(filterCoordinator.GetSelection(), lifetimeScope).Any();
            }
        }

        /// <summary>
        /// The database is linked to a warehouse, so its stores can be synced
        /// </summary>
        private static bool IsDatabaseReadyForSync()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return !string.IsNullOrEmpty(lifetimeScope.Resolve<SettingsProvider>().GetConfiguration().WarehouseID);
            }
        }

        /// <summary>
        /// The licence is loaded, so the warehouse licence can be checked (the gate CheckWarehouseLicense uses)
        /// </summary>
        private static bool IsDatabaseReadyForSyncCheck()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return lifetimeScope.Resolve<LicenseService>().IsLoaded;
            }
        }

        /// <summary>
        /// Any Asendia account (the carrier's accounts, keyed by its shipment type)
        /// </summary>
        private static bool HasAsendiaAccounts(ILifetimeScope lifetimeScope)
        {
            return lifetimeScope.ResolveKeyed<CarrierShipmentType>(ShipmentTypeCode.Asendia).AllAccounts.Any();
        }

        /// <summary>
        /// Any DHL eCommerce account (the carrier's accounts, keyed by its shipment type)
        /// </summary>
        private static bool HasDhlEcommerceAccounts(ILifetimeScope lifetimeScope)
        {
            return lifetimeScope.ResolveKeyed<CarrierShipmentType>(ShipmentTypeCode.DhlEcommerce).AllAccounts.Any();
        }

        /// <summary>
        /// Any scan form source (an account some scan form provider can create a scan form for)
        /// </summary>
        private static bool HasScanForms(ILifetimeScope lifetimeScope)
        {
            return lifetimeScope.Resolve<System.Collections.Generic.IEnumerable<ScanFormProviderBase>>().Any(p => p.GetSources().Any());
        }

        /// <summary>
        /// The dock window that holds the order lookup
        /// </summary>
        private bool MatchesName(DockControl dockControl)
        {
            return dockControl.Controls.Contains(orderLookupState?.RibbonPanel);
        }

        /// <summary>
        /// A new column layout of the orders grid: its default columns and sort (the column definition calls it when it
        /// creates a grid's layout, as ActionQueueForm's and DownloadLogForm's callbacks set up theirs)
        /// </summary>
        private void ConfigureOrderColumns(ColumnLayout layout) => layout.ResetLayout();

        /// <summary>
        /// A new column layout of the addresses grid: its default columns and sort
        /// </summary>
        private void ConfigureAddressColumns(ColumnLayout layout) => layout.ResetLayout();

        /// <summary>
        /// A new column layout of the customers grid: its default columns and sort
        /// </summary>
        private void ConfigureCustomerColumns(ColumnLayout layout) => layout.ResetLayout();

        /// <summary>
        /// A new column layout of the shipments grid: its default columns and sort
        /// </summary>
        private void ConfigureShipmentColumns(ColumnLayout layout) => layout.ResetLayout();

        /// <summary>
        /// A new column layout of the charges grid: its default columns and sort
        /// </summary>
        private void ConfigureChargeColumns(ColumnLayout layout) => layout.ResetLayout();

        /// <summary>
        /// A new column layout of the products grid: its default columns and sort
        /// </summary>
        private void ConfigureProductColumns(ColumnLayout layout) => layout.ResetLayout();

        /// <summary>
        /// A new column layout of the notes grid: its default columns and sort
        /// </summary>
        private void ConfigureNoteColumns(ColumnLayout layout) => layout.ResetLayout();

        /// <summary>
        /// An enabled action that the user starts (a user-initiated trigger)
        /// </summary>
        private static bool IsEnabledUserTrigger(ActionEntity action)
        {
            return action.Enabled && action.TriggerType == (int) ActionTriggerType.UserInitiated;
        }

        /// <summary>
        /// The action with its user-initiated trigger read from the action's trigger settings
        /// </summary>
        private static ActionTriggerPair<ActionEntity, UserInitiatedTrigger> CreateUserTrigger(ActionEntity action)
        {
            return new ActionTriggerPair<ActionEntity, UserInitiatedTrigger>(action, new UserInitiatedTrigger(action.TriggerSettings));
        }

        /// <summary>
        /// Every user-initiated action has its ribbon button (the trigger's Guid names it; its settings hold no other place)
        /// </summary>
        private static bool ShowsOnRibbon(ActionTriggerPair<ActionEntity, UserInitiatedTrigger> pair)
        {
            return true;
        }

        /// <summary>
        /// An action run on selected orders goes on the orders' menu
        /// </summary>
        private static bool ShowsOnOrdersMenu(ActionTriggerPair<ActionEntity, UserInitiatedTrigger> pair)
        {
            return pair.Trigger.SelectionRequirement == UserInitiatedSelectionRequirement.Orders;
        }

        /// <summary>
        /// An action run on selected customers goes on the customers' menu
        /// </summary>
        private static bool ShowsOnCustomersMenu(ActionTriggerPair<ActionEntity, UserInitiatedTrigger> pair)
        {
            return pair.Trigger.SelectionRequirement == UserInitiatedSelectionRequirement.Customers;
        }

        /// <summary>
        /// The low disk space bar's option (the shipped closure of ShowLowDiskSpaceWarning): shows the database's size and
        /// its limit in the database information window
        /// </summary>
        private sealed class ErrorMessageClosure
        {
            /// <summary>
            /// The window that owns the database information window
            /// </summary>
            public IWin32Window Owner { get; set; }

            /// <summary>
            /// The database size limit in GB shown on the bar
            /// </summary>
            public int ErrorCount { get; set; }

            /// <summary>
            /// Open the database information window
            /// </summary>
            public void ShowErrorMessage()
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                using (DatabaseInfoForm dlg = new DatabaseInfoForm(lifetimeScope))
                {
                    dlg.ShowDialog(Owner);
                }
            }
        }

        /// <summary>
        /// The single scan content of the order lookup mode
        /// </summary>
        private sealed class SingleScanPanel
        {
            private Control control;

            /// <summary>
            /// The control shown in the content panel
            /// </summary>
            public Control GetControl() => control;

            /// <summary>
            /// Release the control
            /// </summary>
            public void Unload()
            {
                control?.Dispose();
                control = null;
            }
        }

        /// <summary>
        /// The panels hosted in the dock manager's windows
        /// </summary>
        private sealed class DockPanelManager
        {
            private readonly SandDockManager manager;

            /// <summary>
            /// Constructor
            /// </summary>
            public DockPanelManager(SandDockManager manager)
            {
                this.manager = manager;
            }

            /// <summary>
            /// Close every open dock window
            /// </summary>
            public void CloseAll()
            {
                foreach (DockControl dockControl in manager.GetDockControls().Where(d => d.IsOpen))
                {
                    dockControl.Close();
                }
            }

            /// <summary>
            /// Draw the hosted panels again in the display colours just changed
            /// </summary>
            public void UpdateAppearance()
            {
                foreach (DockControl dockControl in manager.GetDockControls())
                {
                    dockControl.Invalidate(true);
                }
            }
        }
    }
}
