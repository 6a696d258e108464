using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Core.Messaging;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.UI.Controls;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Common.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The designer part of the shipping window: its controls, their events and the services its parts use
    /// </summary>
    public partial class ShipmentProcessingForm : Form
    {
        private System.ComponentModel.IContainer components;
        private ShipmentGrid shipmentGrid;
        private Splitter leftSplitter;
        private Panel headerPanel;
        private ShipmentTypeComboBox shipmentTypeSelector;
        private TabControl shipmentTabs;
        private TabPage editTab;
        private TabPage detailsTab;
        private TabPage multiShipmentTab;
        private TabPage insuranceTab;
        private SplitContainer ratesSplitContainer;
        private Panel editorPanel;
        private Panel editorPanel2;
        private RateGrid rateControl;
        private MultiShipmentPanel multiShipmentPanel;
        private Panel dimensionsPanel;
        private InsuranceControl2 insuredValueControl;
        private InsurancePanel insurancePanel;
        private Panel multipleSelectionPanel;
        private Label multipleSelectionLabel;
        private Panel addressPanel;
        private Label processedDateLabel;
        private Label originLabel;
        private TextBox referenceTextBox;
        private ShipmentTrackingView trackingPanel;
        private Button processAllButton;
        private Button helpLink;
        private Button rateButton;
        private Button actionButton;
        private Button printButton;
        private Button settingsButton;
        private Button profilesButton;
        private ContextMenuStrip profileMenu;
        private Timer refreshTimer;
        private Timer processingTimer;

        private readonly ILifetimeScope lifetimeScope;
        private readonly ShipmentAdapterFactory shipmentTypeManager;
        private readonly Services.ShipmentService shipmentProcessor;
        private readonly ShipSenseBase shipSenseEngine;
        private readonly Services.IShippingProfileService profileService;
        private readonly IProfileApplierFactory profileApplierFactory;
        private readonly Func<RatingDialog> ratingDialogFactory;
        private readonly MessageBus2 messageBus;
        private readonly ShipmentSource shipmentSource;
        private readonly Dictionary<int, ShipmentEditor2> editorsById = new Dictionary<int, ShipmentEditor2>();
        private ShipmentContext editorFactory;
        private IDisposable messageSubscription;
        private IDisposable pendingSubscription;
        private List<ShipmentTypeCode> availableShipmentTypes = new List<ShipmentTypeCode>();
        private DialogMode initialMode;
        private RateItem pendingRateResult;
        private bool isRefreshing;
        private bool isInitialized;
        private bool isClosing;
        private bool isSelectionLocked;
        private bool isReadOnly;

        /// <summary>
        /// The shipments selected in the window
        /// </summary>
        private List<ShipmentEntity> Shipments { get; set; } = new List<ShipmentEntity>();

        /// <summary>
        /// The shipments the last refresh loaded
        /// </summary>
        private List<ShipmentEntity> ContextShipments { get; set; } = new List<ShipmentEntity>();

        /// <summary>
        /// The copy of the single selected shipment that is rated
        /// </summary>
        private ShipmentEntity CurrentShipment { get; set; }

        /// <summary>
        /// The worker getting the rates
        /// </summary>
        private BackgroundWorker RateWorker { get; set; }

        /// <summary>
        /// Open the window on the given shipments, in the given mode (tracking or insurance show those first)
        /// </summary>
        public ShipmentProcessingForm(ILifetimeScope lifetimeScope, IEnumerable<ShipmentEntity> shipments, DialogMode initialMode)
        {
            this.lifetimeScope = lifetimeScope;
            this.initialMode = initialMode;

            shipmentTypeManager = lifetimeScope.Resolve<ShipmentAdapterFactory>();
            shipmentProcessor = lifetimeScope.Resolve<Services.ShipmentService>();
            shipSenseEngine = lifetimeScope.Resolve<ShipSenseBase>();
            profileService = lifetimeScope.Resolve<Services.IShippingProfileService>();
            profileApplierFactory = lifetimeScope.Resolve<IProfileApplierFactory>();
            ratingDialogFactory = () => lifetimeScope.Resolve<RatingDialog>();
            messageBus = MessageBus2.GetMessageStream();
            shipmentSource = lifetimeScope.ResolveOptional<ShipmentSource>();
            editorFactory = new ShipmentContext(lifetimeScope);

            InitializeComponent();

            SetActiveHost(lifetimeScope.Resolve<ShipmentErrorHost>());
            LoadShipmentTypes();
            shipmentGrid.AddShipments(shipments);
            shipmentGrid.SelectedShipmentsChanged += OnEditorReset;
            messageSubscription = messageBus.OfType<KeyboardShortcutMessage>().Subscribe(OnKeyboardShortcut);
            UpdateLayout();
        }

        /// <summary>
        /// The editor of the edit tab, if one is shown
        /// </summary>
        private ShipmentEditor2 GetPrimaryEditor() => editorPanel.Controls.OfType<ShipmentEditor2>().FirstOrDefault();

        /// <summary>
        /// The editor of the details (customs) tab, if one is shown
        /// </summary>
        private RatingPanel GetSecondaryEditor() => editorPanel2.Controls.OfType<RatingPanel>().FirstOrDefault();

        /// <summary>
        /// The shipments selected in the grid
        /// </summary>
        private IEnumerable<ShipmentEntity> GetShipments() => shipmentGrid.GetSelectedShipments();

        /// <summary>
        /// Whether the editor can be refreshed here, without reloading the window's state
        /// </summary>
        private bool UnlockAllControls() => !isRefreshing && !InvokeRequired;

        /// <summary>
        /// Fill the shipment type list with the activated types, those of the loaded shipments and None, keeping the choice
        /// </summary>
        private void LoadShipmentTypes()
        {
            object selected = shipmentTypeSelector.SelectedValue;
            List<KeyValuePair<string, ShipmentTypeCode>> shipmentTypes = ShippingSettingsManager.Fetch().ActivatedTypes
                .Concat(ContextShipments.Select(s => s.ShipmentTypeCode))
                .Concat(new[] { ShipmentTypeCode.None })
                .Distinct()
                .Select(code => new KeyValuePair<string, ShipmentTypeCode>(EnumDescriptions.GetDescription(code), code))
                .ToList();
            SortShipmentTypes(shipmentTypes);

            shipmentTypeSelector.SelectedIndexChanged -= OnShipmentTypeChanged;
            shipmentTypeSelector.BindDataSource(shipmentTypes);
            if (selected != null && !shipmentTypeSelector.MultiValued)
            {
                shipmentTypeSelector.SelectedValue = selected;
            }

            shipmentTypeSelector.SelectedIndexChanged += OnShipmentTypeChanged;
        }

        /// <summary>
        /// Sort the shipment types by name, None last
        /// </summary>
        private static void SortShipmentTypes(List<KeyValuePair<string, ShipmentTypeCode>> shipmentTypes) =>
            shipmentTypes.Sort((x, y) => x.Value == y.Value ? 0 : x.Value == ShipmentTypeCode.None ? 1 : y.Value == ShipmentTypeCode.None ? -1 :
                string.Compare(x.Key, y.Key, StringComparison.CurrentCultureIgnoreCase));

        /// <summary>
        /// Show the number of loaded shipments in the title
        /// </summary>
        private void UpdateSummaryLabel(List<ShipmentEntity> shipments) =>
            Text = shipments.Count == 1 ? "Shipping" : string.Format("Shipping ({0} shipments selected)", shipments.Count);

        /// <summary>
        /// The shipment for the selected shipment type: whether its type is the selected one (primary) or another
        /// </summary>
        private (ShipmentCategory, ShipmentEntity) ProcessShipmentType(ShipmentTypeCode shipmentTypeCode, ShipmentEntity shipment) =>
            (shipment.ShipmentTypeCode == shipmentTypeCode ? ShipmentCategory.Primary : ShipmentCategory.Secondary, shipment);

        /// <summary>
        /// Another shipment type was chosen: give it to the shipments, with its carrier part and primary profile, save them
        /// (the reload reads them again) and reload
        /// </summary>
        private void OnShipmentTypeChanged(object sender, EventArgs e)
        {
            ResetProfileState();

            foreach (ShipmentEntity shipment in Shipments.Where(s => !s.Processed && !s.DeletedFromDatabase))
            {
                shipmentProcessor.ApplyProfileAndCreateAdapter(shipment.ShipmentTypeCode, shipment);
                shipmentProcessor.UpdateShipmentState(shipment);
            }

            RefreshStateAsync(false).Forget();
        }

        /// <summary>
        /// Load the shipments when the window opens
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) => RefreshStateAsync(true).Forget();

        /// <summary>
        /// Predicates and projections the parts hand to queries
        /// </summary>
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();

            internal bool IsPendingShipment(ShipmentEntity shipment) => !shipment.Processed;

            internal bool IsProcessedNotVoided(ShipmentEntity shipment) => shipment.Processed && !shipment.Voided;

            internal bool IsProcessedOnly(ShipmentEntity shipment) => shipment.Processed;

            internal ShipmentEntity GetMessageShipment(ShipmentMessage message) => message.Shipment;

            internal ShipmentEntity GetMessageShipmentSource(ShipmentMessage message) => message.Shipment;

            internal bool IsKnownType(ShipmentTypeCode shipmentType) => shipmentType != ShipmentTypeCode.None;
        }

        /// <summary>
        /// The shipments a refresh sorts: those to show, those removed, and the refresh's options
        /// </summary>
        private sealed class ShipmentPartitions
        {
            public ShipmentProcessingForm form;
            public (List<ShipmentEntity> Shipments, List<ShipmentEntity> RemovedShipments, bool SelectionChanged, bool ForceReload) partitions;
        }

        /// <summary>
        /// Reads each shipment of the grid again and sorts it into the refresh's partitions
        /// </summary>
        private sealed class ShipmentGroupCollector
        {
            public ShipmentPartitions state;
            public DataConnection2 connection;

            internal void AddToPartition(ShipmentEntity shipment, object userState, JobContext<ShipmentEntity> context)
            {
                ShipmentEntity loaded = ShipmentTypeManager2.GetShipment(shipment.ShipmentID);

                if (loaded == null)
                {
                    shipment.DeletedFromDatabase = true;
                    state.partitions.RemovedShipments.Add(shipment);
                    return;
                }

                ShipmentTypeManager2.EnsureShipmentLoaded(loaded);
                loaded.Order = shipment.Order;

                if (state.form.shipmentGrid.FindRow(shipment.ShipmentID)?.Selected ?? false)
                {
                    state.partitions.Shipments.Add(loaded);
                }
                else
                {
                    state.form.BindShipment(loaded);
                }
            }
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.shipmentGrid = new ShipmentGrid();
            this.leftSplitter = new Splitter();
            this.headerPanel = new Panel();
            this.shipmentTypeSelector = new ShipmentTypeComboBox();
            this.shipmentTabs = new TabControl();
            this.editTab = new TabPage("Shipment");
            this.detailsTab = new TabPage("Customs");
            this.multiShipmentTab = new TabPage("Returns");
            this.insuranceTab = new TabPage("Insurance");
            this.ratesSplitContainer = new SplitContainer();
            this.editorPanel = new Panel();
            this.editorPanel2 = new Panel();
            this.rateControl = new RateGrid();
            this.multiShipmentPanel = new MultiShipmentPanel();
            this.dimensionsPanel = new Panel();
            this.insuredValueControl = new InsuranceControl2();
            this.insurancePanel = new InsurancePanel();
            this.multipleSelectionPanel = new Panel();
            this.multipleSelectionLabel = new Label();
            this.addressPanel = new Panel();
            this.processedDateLabel = new Label();
            this.originLabel = new Label();
            this.referenceTextBox = new TextBox();
            this.trackingPanel = new ShipmentTrackingView();
            this.processAllButton = new Button();
            this.helpLink = new Button();
            this.rateButton = new Button();
            this.actionButton = new Button();
            this.printButton = new Button();
            this.settingsButton = new Button();
            this.profilesButton = new Button();
            this.profileMenu = new ContextMenuStrip(this.components);
            this.refreshTimer = new Timer(this.components);
            this.processingTimer = new Timer(this.components);
            this.SuspendLayout();

            this.shipmentGrid.Dock = DockStyle.Left;
            this.shipmentGrid.Width = 280;
            this.leftSplitter.Dock = DockStyle.Left;

            this.shipmentTypeSelector.Location = new System.Drawing.Point(8, 8);
            this.shipmentTypeSelector.Width = 200;
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Height = 36;
            this.headerPanel.Controls.Add(this.shipmentTypeSelector);

            this.editorPanel.Dock = DockStyle.Fill;
            this.editorPanel.AutoScroll = true;
            this.rateControl.Dock = DockStyle.Fill;
            this.ratesSplitContainer.Dock = DockStyle.Fill;
            this.ratesSplitContainer.Orientation = Orientation.Horizontal;
            this.ratesSplitContainer.Panel1.Controls.Add(this.editorPanel);
            this.ratesSplitContainer.Panel2.Controls.Add(this.rateControl);
            this.editTab.Controls.Add(this.ratesSplitContainer);

            this.editorPanel2.Dock = DockStyle.Fill;
            this.detailsTab.Controls.Add(this.editorPanel2);
            this.multiShipmentPanel.Dock = DockStyle.Fill;
            this.multiShipmentTab.Controls.Add(this.multiShipmentPanel);
            this.insuredValueControl.Dock = DockStyle.Top;
            this.insurancePanel.Dock = DockStyle.Fill;
            this.insuranceTab.Controls.Add(this.insurancePanel);
            this.insuranceTab.Controls.Add(this.insuredValueControl);
            this.shipmentTabs.Dock = DockStyle.Fill;
            this.shipmentTabs.TabPages.Add(this.editTab);
            this.shipmentTabs.TabPages.Add(this.insuranceTab);
            this.shipmentTabs.Selecting += new TabControlCancelEventHandler(this.OnTabSelecting);
            this.shipmentTabs.Selecting += new TabControlCancelEventHandler(this.UpdateTabPanelVisibility);

            this.multipleSelectionLabel.Dock = DockStyle.Fill;
            this.multipleSelectionPanel.Controls.Add(this.multipleSelectionLabel);
            this.multipleSelectionPanel.Dock = DockStyle.Bottom;
            this.multipleSelectionPanel.Height = 40;
            this.dimensionsPanel.Dock = DockStyle.Bottom;
            this.dimensionsPanel.Height = 4;

            this.processedDateLabel.Location = new System.Drawing.Point(8, 8);
            this.originLabel.Location = new System.Drawing.Point(8, 28);
            this.referenceTextBox.Location = new System.Drawing.Point(8, 48);
            this.referenceTextBox.Multiline = true;
            this.referenceTextBox.ReadOnly = true;
            this.referenceTextBox.Width = 300;
            this.trackingPanel.Left = 8;
            this.trackingPanel.Width = 440;
            this.addressPanel.Controls.Add(this.processedDateLabel);
            this.addressPanel.Controls.Add(this.originLabel);
            this.addressPanel.Controls.Add(this.referenceTextBox);
            this.addressPanel.Controls.Add(this.trackingPanel);
            this.addressPanel.Dock = DockStyle.Bottom;
            this.addressPanel.Height = 200;

            this.processAllButton.Text = "Process All";
            this.processAllButton.Click += new EventHandler(this.OnRunProcessingTask);
            this.helpLink.Text = "Process";
            this.helpLink.Click += (sender, e) => this.ProcessSelectedShipments();
            this.rateButton.Text = "Print";
            this.rateButton.Click += new EventHandler(this.OnRequestShipments);
            this.actionButton.Text = "Void";
            this.actionButton.Click += (sender, e) => this.VoidShipments();
            this.printButton.Text = "Track";
            this.printButton.Click += new EventHandler(this.ShowTracking);
            this.settingsButton.Text = "Settings";
            this.settingsButton.Click += new EventHandler(this.ShowSettings);
            this.profilesButton.Text = "Apply Profile";
            this.profilesButton.Click += (sender, e) => this.profileMenu.Show(this.profilesButton, 0, this.profilesButton.Height);
            this.profileMenu.Opening += new CancelEventHandler(this.OnContextMenuOpening);
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttonPanel.Controls.AddRange(new Control[] { this.processAllButton, this.helpLink, this.rateButton, this.actionButton, this.printButton, this.settingsButton, this.profilesButton });

            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new EventHandler(this.OnRateTimerTick);
            this.processingTimer.Interval = 1000;
            this.processingTimer.Tick += new EventHandler(this.OnAutoRefreshTick);

            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.shipmentTabs);
            this.Controls.Add(this.multipleSelectionPanel);
            this.Controls.Add(this.dimensionsPanel);
            this.Controls.Add(this.addressPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(buttonPanel);
            this.Controls.Add(this.leftSplitter);
            this.Controls.Add(this.shipmentGrid);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Shipping";
            this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
        }
    }
}
