/*
 * Builds the application's main ribbon window, which hosts docked panels, ribbon tabs and menus,
 * and connects them to services resolved from the Autofac container. The constructor resolves the
 * user notification service, builds the designer components, and lets every registered shell
 * layout adjust the dock manager and ribbon. It then restores the window state, registers the
 * enabled-state rules for the archive find items, and subscribes to the message bus. The load
 * handler does the heavier setup: order caching, modal and download/email hooks, a sorted panel
 * menu, the dashboard and archive controller, per-button availability conditions, appearance, and
 * the database connection. Defining CODE_ANALYSIS keeps SuppressMessage attributes in the compiled
 * assembly, because that attribute is conditional on this symbol.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows.Forms;
using Autofac;
using Divelements.SandRibbon;
using Selteza.Shared;
using Selteza.Shared.AutoUpdate;
using Selteza.Shared.Messaging;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Core.Common.Threading;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Editions;
using RenvaTia.Email;
using RenvaTia.Filters.Controls;
using RenvaTia.OrderLookup;
using RenvaTia.Products;
using RenvaTia.Settings;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.UPS.OneBalance;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content.Panels;
using RenvaTia.Stores.Orders.Archive;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Controls.SandRibbon;
using RenvaTia.Users;
using RenvaTia.Users.Audit;
using RenvaTia.Users.Security;
using TD.SandDock;
using Application = System.Windows.Forms.Application;
using DivRibbon = Divelements.SandRibbon;
using MainMenuItem = Divelements.SandRibbon.MenuItem;
using RibbonButton = Divelements.SandRibbon.Button;
using RibbonSplitButton = Divelements.SandRibbon.Button;
using SandRibbonCommandItem = Divelements.SandRibbon.MenuItem;
using Panel = System.Windows.Forms.Panel;

namespace RenvaTia
{
    /// <summary>
    /// Main RenvaTia form
    /// </summary>
    [ClassMetadata]
    public partial class MainForm : RibbonForm, IRenvaTiaWindow, ISynchronizeInvoke, IWin32Window
    {
        // Keep track of the first visible time
        private bool hasBeenVisible;

        /// <summary>
        /// Created in the constructor as a CompactRibbonLayout that is given this form, after the
        /// shell layouts have run.
        /// </summary>
        private RefreshController coreState;
        private long savedFilterNodeId;
        /// <summary>
        /// Holds the dock search set up in the constructor; FindVisibleDock runs only when Value is
        /// first read.
        /// </summary>
        private readonly Lazy<DockControl> dockControlLazy;
        private ILifetimeScope windowLifetimeScope;
        private IArchiveController archiveController;

        /// <summary>
        /// Readonly, so it can only be set in the constructor, where it is resolved before
        /// InitializeComponent runs.
        /// </summary>
        private readonly UserConditionalNotifications userSession;
        private ILifetimeScope shippingPanelLifetimeScope;
        private ILifetimeScope orderLookupLifetimeScope;
        private IOrderWorkspace orderLookupControl;
        private string currentFanSheet;
        private IOrderLookupRibbon orderLookupState;
        // Key of the order shown in the order lookup, selected again in the grid when the batch mode comes back
        private string selectedOrderID;
        /// <summary>
        /// Set by RunDatabaseSetup2 only when an active instance exists; it stays null otherwise.
        /// </summary>
        private AdministrationService databaseSetup;
        private ProductsManager productsManager;
        /// <summary>
        /// Created during form load with a zero size; WindowTitle reads from it.
        /// </summary>
        private OneBalanceBrowserPanel oneBalanceControl;

        bool initialDockingDone = false;

        // Set by the archive worker when it ran through
        private volatile bool archiveSucceeded;

        // Set while the UI mode is being switched, so that no other switch starts meanwhile
        private bool suppressUIModeSwitch;

        // The scope of the commands shown in the interaction menus
        private ILifetimeScope menuLifetimeScope;

        /// <summary>
        /// Backing field for the read-only UIMode property, written by SetUIMode.
        /// </summary>
        private UIMode uiMode;

        /// <summary>
        /// Designer container for the components that InitializeComponent creates.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RibbonManager ribbonManager;
        private Ribbon ribbon;
        private ApplicationMenu applicationMenu;
        private MainMenuItem mainMenuItem;
        private RibbonTab homeTab;
        private RibbonTab ribbonTab1;
        private RibbonTab ribbonTab2;
        private RibbonTab actionsTab;
        private DivRibbon.StatusBar statusBar;
        private RibbonTab ribbonTab3;
        private RibbonChunk ribbonChunk1;
        private RibbonTab ribbonTab4;
        private RibbonChunk ribbonChunk2;
        private SandRibbonCommandItem commandItem1;
        private SandRibbonCommandItem userMenuItem;
        private QuickAccessToolBar quickAccessToolBar;
        private RibbonButton button1;
        private RibbonButton button2;
        private RibbonButton button3;
        private RibbonButton button4;
        private Popup popup1;
        private DivRibbon.MenuItem menuItem1;
        /// <summary>
        /// Cleared and refilled at load with one item per dock panel.
        /// </summary>
        private DivRibbon.Menu dockMenu;
        private Panel contentPanel;
        private Panel apiInfoLabel;
        private NotifyIcon trayIcon;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private RibbonButton button5;
        private RibbonChunk ribbonChunk3;
        private RibbonButton button6;
        private RibbonButton button7;
        private RibbonButton button8;
        private RibbonButton button9;
        private RibbonButton button10;
        private RibbonButton button11;
        private FilterPanel ordersFilterPanel;
        private FilterPanel customersFilterPanel;
        private RibbonButton button12;
        /// <summary>
        /// Passed to appearanceSettings.Initialize during form load.
        /// </summary>
        private ApplicationSession filterCoordinator;
        private DivRibbon.Label statusLabel;
        private DivRibbon.Label selectionLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private RibbonChunk ribbonChunk4;
        private RibbonButton storeSelectorButton;
        private RibbonChunk ribbonChunk5;
        private RibbonButton button13;
        private RibbonChunk ribbonChunk6;
        private RibbonButton button14;
        private SandRibbonCommandItem commandItem2;
        private DivRibbon.Label ribbonLabel1;
        private RibbonStatusButton downloadStatusButton;
        private RibbonButton button15;
        private RibbonButton button16;
        private RibbonButton button17;
        private RibbonTab ribbonTab5;
        private RibbonChunk ribbonChunk7;
        private RibbonButton button18;
        private Popup popup2;
        private RibbonButton button19;
        private Popup popup3;
        private RibbonChunk ribbonChunk8;
        private RibbonButton button20;
        private Popup popup4;
        private RibbonButton button21;
        private Popup popup5;
        private RibbonChunk ribbonChunk9;
        private RibbonButton button22;
        private Popup popup6;
        private RibbonButton button23;
        private Popup popup7;
        private Popup popup8;
        private RibbonChunk ribbonChunk10;
        private RibbonChunk ribbonChunk11;
        private RibbonButton button24;
        private RibbonButton button25;
        private RibbonButton ordersRibbonButton;
        /// <summary>
        /// Enabled according to HasPendingOrderChanges, through the rule registered in
        /// EnableInteractionHandlers.
        /// </summary>
        private RibbonButton bArchiveFound;
        private RibbonButton bArchiveFoundPrevious;
        private RibbonButton button28;
        private RibbonButton button29;
        private RibbonButton customersRibbonButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PictureBox pictureBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private PictureBox pictureBox3;
        private RibbonChunk ribbonChunk12;
        private RibbonButton button30;
        private RibbonButton button31;
        private RibbonButton button32;
        private DockableWindow filterDockWindow;
        private DockableWindow customersDockWindow;
        /// <summary>
        /// Every shell layout adjusts it in the constructor, and its dock controls are enumerated
        /// at load for the panel menu.
        /// </summary>
        private SandDockManager sandDockManager;
        private DockContainer dockContainer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem bMutedArchiveFind;
        private ToolStripMenuItem bMutedArchiveFindPrevious;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem statusMenuItem;
        private ToolStripMenuItem secondaryMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private RibbonChunk ribbonChunk13;
        private RibbonChunk ribbonChunk14;
        private RibbonButton button33;
        /// <summary>
        /// Initialized with filterCoordinator during form load, before the stored appearance
        /// settings are loaded.
        /// </summary>
        private ContextMenuLayoutManager appearanceSettings;
        private RibbonButton button34;
        private RibbonButton button35;
        private Popup statusPopup;
        private Popup secondaryPopup;
        private ToolStripMenuItem toolStripMenuItem24;
        private AppearanceLayoutManager appearanceDefaults;
        private Separator separator1;
        private ToolStripMenuItem toolStripMenuItem25;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem33;
        /// <summary>
        /// Holds the enabled-when rules that EnableInteractionHandlers registers and
        /// DisableInteractionHandlers replaces.
        /// </summary>
        private InteractionBinder actionBinder;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem toolStripMenuItem36;
        private RibbonButton button36;
        private RibbonButton sortRibbonButton;
        private RibbonButton checkRibbonButton;
        private RibbonButton viewRibbonButton;
        private RibbonChunk ribbonChunk15;
        private Separator separator2;
        private DivRibbon.Label viewLabel;
        private DivRibbon.ComboBox viewTemplateComboBox;
        private WindowsComboBox viewSizeComboBox;
        private ButtonGroup buttonGroup1;
        private RibbonButton nextViewButton;
        private RibbonButton previousViewButton;
        private RibbonButton button37;
        private Popup popup9;
        private ToolStripMenuItem toolStripMenuItem37;
        private RibbonStatusButton emailStatusButton;
        private Panel dashboardPanel;
        private DashboardBarModel dashboardBar;
        private RibbonButton button38;
        private RibbonChunk ribbonChunk16;
        private RibbonButton button39;
        private RibbonChunk ribbonChunk17;
        private RibbonButton button40;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
        private DockableWindow dockableWindow3;
        private DockableWindow dockableWindow4;
        private DockableWindow dockableWindow5;
        private DockableWindow dockableWindow6;
        private DockableWindow dockableWindow7;
        private DockContainer dockContainer2;
        private OrderItemsPanel orderGridColumns;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripSeparator toolStripSeparator14;
        private OrderChargesPanel shipmentGridColumns;
        private ItemsPanel itemGridColumns;
        private ItemsPanel customerGridColumns;
        private OrderChargesPanel chargeGridColumns;
        private MapPanel mapPanel1;
        private MapPanel mapPanel2;
        private DockableWindow dockableWindow8;
        private EmailOutboundPanel productGridColumns;
        private DockableWindow dockableWindow9;
        private DockableWindow dockableWindow10;
        private OrderListPanel addressGridColumns;
        private PrintResultsPanel noteGridColumns;
        private StripLayout stripLayout1;
        private StripLayout stripLayout2;
        /// <summary>
        /// Holds the availability conditions registered for each ribbon button in the load handler.
        /// </summary>
        private RibbonPermissionExtender shippingSettingsManager;
        private RibbonButton button41;
        private RibbonButton button42;
        private RibbonButton button43;
        private RibbonButton button44;
        private RibbonButton button45;
        private RibbonButton button46;
        private RibbonButton button47;
        private Popup popup10;
        private Popup popup11;
        private DivRibbon.Menu menu1;
        private DivRibbon.Menu menu2;
        private DivRibbon.MenuItem FirstManifestMenuItem;
        private DivRibbon.MenuItem SecondManifestMenuItem;
        private DivRibbon.MenuItem menuItem2;
        private DivRibbon.MenuItem menuItem3;
        private DivRibbon.Menu FirstManifestMenu;
        private DivRibbon.Menu SecondManifestMenu;
        private DivRibbon.MenuItem menuItem4;
        private DivRibbon.MenuItem menuItem5;
        private Popup popup12;
        private DivRibbon.MenuItem menuItem6;
        private DivRibbon.MenuItem menuItem7;
        private DivRibbon.MenuItem menuItem8;
        private DivRibbon.Menu fedExMenu;
        private RibbonButton button48;
        private Popup popup13;
        private DivRibbon.Menu menu3;
        private DivRibbon.MenuItem pickupMenuItem;
        private DivRibbon.MenuItem menuItem9;
        private Popup popup14;
        private DivRibbon.MenuItem scanFormMenuItemPrimary;
        private DivRibbon.MenuItem scanFormMenuItemSecondary;
        private DivRibbon.MenuItem menuItem10;
        private DivRibbon.MenuItem menuItem11;
        private DivRibbon.MenuItem menuItem12;
        private DivRibbon.MenuItem menuItem13;
        private DivRibbon.Menu menu4;
        private DivRibbon.Menu menu5;
        private DivRibbon.Menu scanFormMenuPrimary;
        private DivRibbon.Menu scanFormMenuSecondary;
        private DivRibbon.MenuItem fedExMenuItem;
        private MainMenuItem mainMenuItem2;
        private RibbonSplitButton splitButton1;
        private RibbonSplitButton splitButton2;
        private DivRibbon.MenuItem menuItem14;
        private DivRibbon.MenuItem menuItem15;
        private DivRibbon.MenuItem menuItem16;
        private DivRibbon.MenuItem upsMenuItem;
        private DivRibbon.Menu upsMenu;
        private EditionChecker editionChecker;
        private RibbonTab ribbonTab6;
        private RibbonButton button49;
        private RibbonButton button50;
        private RibbonButton button51;
        private RibbonButton button52;
        private DivRibbon.MenuItem menuItem17;
        private RibbonChunk ribbonChunk18;
        private RibbonSplitButton splitButton3;
        private RibbonSplitButton splitButton4;
        private RibbonButton button53;
        private RibbonSplitButton splitButton5;
        private Separator separator3;
        private RibbonChunk ribbonChunk19;
        private RibbonChunk ribbonChunk20;
        private RibbonButton button54;
        private RibbonSplitButton splitButton6;
        private Separator separator4;
        private MainMenuItem mainMenuItem3;
        private ToolStripMenuItem orderTriggerMenu;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem shipmentTriggerMenu;
        private RibbonButton button55;
        private ToolStripMenuItem toolStripMenuItem40;
        private RibbonButton button56;
        private RibbonButton button57;
        private RibbonChunk ribbonChunk21;
        private RibbonChunk ribbonChunk22;
        private RibbonChunk ribbonChunk23;
        private RibbonChunk ribbonChunk24;
        private RibbonButton button58;
        private RibbonButton button59;
        private RibbonButton button60;
        private RibbonButton button61;
        private RibbonButton FirstTemplateMenu;
        private RibbonButton button62;
        private Popup popup15;
        private Popup popup16;
        private RibbonButton button63;
        private RibbonButton button64;
        private RibbonButton button65;
        private RibbonButton button66;
        private RibbonButton SecondTemplateMenu;
        private RibbonButton button67;
        private Popup popup17;
        private DivRibbon.Menu menu6;
        private DivRibbon.MenuItem pickupSecondaryMenuItem;
        private DivRibbon.MenuItem menuItem18;
        private RibbonButton button68;
        private RibbonButton button69;
        private RibbonButton button70;
        private Popup popup18;
        private Popup popup19;
        private RibbonButton button71;
        private RibbonButton button72;
        private RibbonButton button73;
        private RibbonButton button74;
        private RibbonButton button75;
        private DivRibbon.Menu menu7;
        private SandRibbonCommandItem commandItem3;
        private SandRibbonCommandItem commandItem4;
        private SandRibbonCommandItem commandItem5;

        // Queue of UI work to be done
        private readonly ConcurrentQueue<Action> pendingActions = new ConcurrentQueue<Action>();

        // Listing of tabs
        private readonly List<RibbonTab> ribbonTabList = new List<RibbonTab>();

        private readonly ActionProvider actionProvider = new ActionProvider();

        private bool isInitialized = true;

        #region Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        [SuppressMessage("Recommendations", "RECS0026: Possible unassigned object created by 'new' expression", Justification = "The WindowStateSaver's constructor does the work, so we don't need to store the variable.")]
        public MainForm()
        {
            // Resolved directly from the global container, before the designer components exist.
            userSession = ResolutionExtensions.Resolve<UserConditionalNotifications>(ApplicationContainer.GetContainer());

            // Initialize all of our components
            InitializeComponent();

            // Hidden right after InitializeComponent, so the label starts out invisible whatever
            // the designer set.
            apiInfoLabel.Visible = false;

            // Let each layout provider adjust the dock manager and ribbon
            foreach (IShellLayout layoutProvider in ResolutionExtensions.Resolve<IEnumerable<IShellLayout>>(ApplicationContainer.GetContainer()))
            {
                // Each IShellLayout registered in the container gets the dock manager and ribbon
                // in turn, in the container's enumeration order. With none registered, the loop
                // does nothing.
                layoutProvider.ApplyLayout(sandDockManager, ribbon);
            }

            // Created only after the layout providers have adjusted the ribbon and dock manager.
            coreState = new CompactRibbonLayout(this);

            // Maintain the last position and state
            new WindowStateSaver(this, WindowStateSaverOptions.FullState, "9");

            // The dock search is deferred to the first read of Value, so it sees the docking
            // layout as it is at that point rather than during construction.
            dockControlLazy = new Lazy<DockControl>(FindVisibleDock);

            // The order matters here: the button rules are registered before the message
            // subscription starts, and FinishInitialization runs last, once handlers and
            // subscriptions are in place.
            EnableInteractionHandlers();
            SubscribeToMessages();
            FinishInitialization();
        }

        /// <summary>
        /// Subscribe to the messages this window handles
        /// </summary>
        private void SubscribeToMessages()
        {
            // HandleMessage receives each message on the bus stream. The returned subscription is
            // not stored, so nothing in this form ends it.
            MessageBus2.GetMessageStream().Subscribe(HandleMessage);
        }

        /// <summary>
        /// Register the handlers that decide when the order change buttons are available
        /// </summary>
        private void EnableInteractionHandlers()
        {
            // Four items are covered, a find item and a previous item on both the ribbon and the
            // context menu. Each find item follows HasPendingOrderChanges and each previous item
            // follows HasSelectedOrderChanges, evaluated for Completed interactions.
            actionBinder.SetEnabledWhen(bArchiveFound, InteractionKind.Completed, HasPendingOrderChanges);
            actionBinder.SetEnabledWhen(bArchiveFoundPrevious, InteractionKind.Completed, HasSelectedOrderChanges);
            actionBinder.SetEnabledWhen(bMutedArchiveFind, InteractionKind.Completed, HasPendingOrderChanges);
            actionBinder.SetEnabledWhen(bMutedArchiveFindPrevious, InteractionKind.Completed, HasSelectedOrderChanges);
        }

        /// <summary>
        /// Remove the handlers from the order change buttons. Disposing the result registers them again.
        /// </summary>
        private IDisposable DisableInteractionHandlers()
        {
            // Passes a null predicate for the same four items, under InteractionKind.Pending
            // rather than Completed.
            actionBinder.SetEnabledWhen(bArchiveFound, InteractionKind.Pending, null);
            actionBinder.SetEnabledWhen(bArchiveFoundPrevious, InteractionKind.Pending, null);
            actionBinder.SetEnabledWhen(bMutedArchiveFind, InteractionKind.Pending, null);
            actionBinder.SetEnabledWhen(bMutedArchiveFindPrevious, InteractionKind.Pending, null);

            // Disposing the returned handle calls EnableInteractionHandlers. A using block around
            // an operation therefore restores the Completed rules when the block exits, even by
            // exception. Disposable.Create runs the action only on the first Dispose, so repeated
            // disposal doesn't register the rules twice.
            return Disposable.Create(EnableInteractionHandlers);
        }

        /// <summary>
        /// All the dock controls of the dock manager
        /// </summary>
        public IEnumerable<DockControl> GetDockControls()
        {
            // Delegates to the dock manager; HandleFormLoad2 uses the result to build the panel
            // menu.
            return sandDockManager.GetDockControls();
        }

        /// <summary>
        /// The current UI mode
        /// </summary>
        public UIMode UIMode
        {
            get { return uiMode; }
        }

        /// <summary>
        /// Set the current UI mode
        /// </summary>
        private void SetUIMode(UIMode mode)
        {
            // Only stores the mode; no control is updated and no event is raised here.
            uiMode = mode;
        }

        #endregion

        #region Order Lookup

        private void RefreshDashboard(object sender, EventArgs e)
        {
            // When an order lookup control exists, its SaveAsync task goes to Forget instead of
            // being awaited, so the handler returns without waiting for the save.
            orderLookupShipControl?.SaveAsync().Forget();
        }

        private void ResetRibbonState(object sender, EventArgs e)
        {
            // The null-conditional call makes this a no-op while no order lookup control exists;
            // otherwise it calls DiscardChanges.
            orderLookupShipControl?.DiscardChanges();
        }

        private void RefreshRibbonTabs(object sender, EventArgs e)
        {
            // Calls Unlock on the order lookup control when present, and does nothing otherwise.
            orderLookupShipControl?.Unlock();
        }

        private void RefreshMenus(object sender, EventArgs e)
        {
            // Calls Activate on the order lookup control when present, and does nothing otherwise.
            orderLookupShipControl?.Activate();
        }

        private void RefreshStatusBar(object sender, EventArgs e)
        {
            // Calls Deactivate on the order lookup control when present, and does nothing
            // otherwise.
            orderLookupShipControl?.Deactivate();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Run the database setup, if there is an active instance
        /// </summary>
        private bool RunDatabaseSetup2()
        {
            // Without an active instance, no service is resolved, no monitor starts, and the
            // result is false, so the load handler keeps the form open.
            if (ConnectionManager3.HasActiveInstance())
            {
                // Resolves and keeps the service, starts its update monitor with this form, and
                // then returns whether the update check reported success.
                databaseSetup = ResolutionExtensions.Resolve<AdministrationService>(ApplicationContainer.GetContainer());
                databaseSetup.StartUpdateMonitor(this);
                return databaseSetup.CheckForUpdates().IsSuccess;
            }

            return false;
        }

        /// <summary>
        /// The main form was loaded for the first time.
        /// </summary>
        [ActionTiming]
        private void HandleFormLoad2(object sender, EventArgs e)
        {
            // Check for updates
            new UpdateService().CheckForUpdate();

            log.Info("Main window loading.");

            // Caching is set up first, and then OnRefreshRequested is registered to run whenever
            // the order cache is cleared.
            OrderLoader.InitializeCaching();
            OrderLoader.AddCacheCleared(OnRefreshRequested);
            // These are thread-wide application events: OnPeriodicSyncTick runs when this thread
            // enters a modal state and OnStartupSyncTick when it leaves one. Neither handler is
            // removed in this method.
            Application.EnterThreadModal += this.OnPeriodicSyncTick;
            Application.LeaveThreadModal += this.OnStartupSyncTick;

            // OnClearSearch is called on connection changes reported through BusyForm.
            BusyForm.AddConnectionChangedHandler(OnClearSearch);

            // While this handler is attached, the static event holds a reference to this form.
            ActionQueueRunner.StepCompleted += this.OnRefreshCompleted;

            // Ribbon controls and docked grids are configured before the tabs are copied and the
            // panel menu is built, so both work on the finished controls.
            InitializeRibbonControls();
            ConfigureDockedGrids();

            // Takes a snapshot of the ribbon's tabs at load time; tabs added to the ribbon
            // afterwards are not in ribbonTabList.
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                ribbonTabList.Add(tab);
            }

            // Removes the designer's items, so the menu lists only the panels added below.
            dockMenu.Items.Clear();

            // Populate the dock controls menu
            foreach (DockControl dockControl in GetDockControls().OrderBy(dcm => dcm.Text))
            {
                // The RenvaTia and Orders panels are left out, and every other dock control gets
                // an item, sorted by title. For example, panels titled Map, Notes and Items appear
                // as Items, Map, Notes.
                if (dockControl.Text != "RenvaTia" && dockControl.Text != "Orders")
                {
                    var windowItem = new DivRibbon.MenuItem(dockControl.Text);
                    windowItem.Image = dockControl.TabImage;
                    // The Tag carries the dock control, so OnPanelMenuItemClick can tell which
                    // panel the chosen item refers to.
                    windowItem.Tag = dockControl;
                    windowItem.Activate += new EventHandler(OnPanelMenuItemClick);

                    dockMenu.Items.Add(windowItem);
                }
            }

            // The dashboard draws into dashboardPanel.
            DashboardManager.Initialize(dashboardPanel);

            // contentPanel is passed as an Autofac typed parameter, so the container supplies that
            // panel wherever the controller's constructor asks for a Panel.
            archiveController = ResolutionExtensions.Resolve<IArchiveController>(ApplicationContainer.GetContainer(), TypedParameter.From<Panel>(contentPanel));
            AuditProcessor.Start();

            // Registers start and completion callbacks for store downloads and outgoing email;
            // like the other static hooks here, they are not removed in this method.
            StoreCommunication.AddDownloadStarted(OnDownloadStarted);
            StoreCommunication.AddDownloadCompleted(OnDownloadCompleted);
            EmailOutbox.AddEmailStarted(OnEmailStarted);
            EmailOutbox.AddEmailCompleted(OnEmailCompleted);

            appearanceSettings.Initialize(filterCoordinator);

            // Each condition governs one ribbon button, and some predicates are shared. For
            // example, button48 and SecondTemplateMenu both use IsScanFormAvailable, and button44
            // and button67 share one account check.
            shippingSettingsManager.RegisterCondition(button35, IsPrimaryButtonAvailable);
            shippingSettingsManager.RegisterCondition(button45, IsSecondaryButtonAvailable);
            shippingSettingsManager.RegisterCondition(button68, HasFedExAccounts);
            shippingSettingsManager.RegisterCondition(button46, IsAsendiaAvailable);
            shippingSettingsManager.RegisterCondition(button69, IsAsendiaAvailable);
            shippingSettingsManager.RegisterCondition(button47, IsDhlEcommerceAvailable);
            shippingSettingsManager.RegisterCondition(button70, IsDhlEcommerceAvailable);
            shippingSettingsManager.RegisterCondition(button48, IsScanFormAvailable);
            shippingSettingsManager.RegisterCondition(SecondTemplateMenu, IsScanFormAvailable);
            shippingSettingsManager.RegisterCondition(button44, HasUpsAccounts);
            shippingSettingsManager.RegisterCondition(button67, HasUpsAccounts);
            // The two sync buttons use separate database readiness checks.
            shippingSettingsManager.RegisterCondition(button12, IsDatabaseReadyForSync);
            shippingSettingsManager.RegisterCondition(button10, IsDatabaseReadyForSyncCheck);

            RegisterEditionChecks();
            ShutdownForDatabaseChange();
            // Loading comes before ApplyAppearance, so the look that gets applied comes from the
            // loaded settings.
            AppearanceSettings2.Load();
            ApplyAppearance();
            AddEditingContext();
            // Initialized before RunDatabaseSetup2 asks ConnectionManager3.HasActiveInstance at
            // the end of this method.
            ConnectionManager3.Initialize();
            UpdateRegistration.Register(InstanceIdentity.GetInstanceId());

            // A zero-size panel is part of the form's controls without taking visible space;
            // WindowTitle reads its script result.
            oneBalanceControl = new OneBalanceBrowserPanel { Size = new Size(0, 0) };
            Controls.Add(oneBalanceControl);

            // RunDatabaseSetup2 returns true only when there is an active instance and its update
            // check reports success; in that case the form closes at the end of loading. With no
            // active instance, it stays open.
            if (RunDatabaseSetup2())
            {
                Close();
            }
        }

        /// <summary>
        /// The window title
        /// </summary>
        public string WindowTitle
        {
            // Depends on oneBalanceControl, which HandleFormLoad2 creates.
            get { return oneBalanceControl.GetScriptResult(); }
        }

        /// <summary>
        /// Whether any FedEx accounts are set up
        /// </summary>
        private static bool HasFedExAccounts()
        {
            // True as soon as the account cache holds at least one entry; this is the availability
            // condition for button68.
            return FedExAccountCache.GetAccounts().Any();
        }

        /// <summary>
        /// Whether any Asendia accounts are set up
        /// </summary>
        private static bool IsAsendiaAvailable()
        {
            // Opens a new lifetime scope for each check and passes it, through
            // ConnectionRunner.Using, to the account predicate, so every availability evaluation
            // resolves its services fresh. Used by button46 and button69.
            return ConnectionRunner.Using<ILifetimeScope, bool>(ApplicationContainer.BeginScope(), HasAsendiaAccounts);
        }

        /// <summary>
        /// Whether any DHL eCommerce accounts are set up
        /// </summary>
        private static bool IsDhlEcommerceAvailable()
        {
            // Uses the same per-check scope as the check above, with this carrier's account
            // predicate; used by button47 and button70.
            return ConnectionRunner.Using<ILifetimeScope, bool>(ApplicationContainer.BeginScope(), HasDhlEcommerceAccounts);
        }

        /// <summary>
        /// Whether scan forms are available
        /// </summary>
        private static bool IsScanFormAvailable()
        {
            // Uses the same scope as the account checks, applied to the scan form predicate;
            // button48 and SecondTemplateMenu share this condition.
            return ConnectionRunner.Using<ILifetimeScope, bool>(ApplicationContainer.BeginScope(), HasScanForms);
        }

        #endregion
    }
}
