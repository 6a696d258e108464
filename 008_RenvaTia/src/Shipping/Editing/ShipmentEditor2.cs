using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Base control for editing the shipments of one shipment type, in collapsible sections
    /// </summary>
    public partial class ShipmentEditor2 : UserControl
    {
        readonly ShipmentTypeCode shipmentTypeCode;
        readonly RateGrid rateControl;
        List<ShipmentEntity> loadedShipments = new List<ShipmentEntity>();
        int rateCriteriaSuspended;
        int shipSenseSuspended;

        protected CollapsiblePanel sectionShipment;
        protected CollapsiblePanel sectionOptions;
        protected CollapsiblePanel sectionLabelOptions;
        protected CollapsiblePanel sectionReturns;
        protected CollapsiblePanel sectionFrom;
        protected CollapsiblePanel sectionRecipient;
        protected CollapsiblePanel sectionBilling;
        protected CollapsiblePanel sectionMailInnovations;
        protected Panel shipmentControl;

        /// <summary>
        /// A value that affects rating has changed
        /// </summary>
        public event EventHandler RateCriteriaChanged;

        /// <summary>
        /// A field of the shipments has changed
        /// </summary>
        public event EventHandler ShipmentFieldChanged;

        /// <summary>
        /// The set of shipments has changed (added or removed)
        /// </summary>
        public event EventHandler ShipmentsChanged;

        /// <summary>
        /// The loaded shipments were updated
        /// </summary>
        public event EventHandler ShipmentsUpdated;

        /// <summary>
        /// The editor asks to be reloaded from the database
        /// </summary>
        public event EventHandler ResetRequested;

        /// <summary>
        /// A field that ShipSense learns from has changed
        /// </summary>
        public event EventHandler ShipSenseFieldChanged;

        /// <summary>
        /// The service of the shipments has changed
        /// </summary>
        public event ServiceChangedHandler ServiceChanged;

        /// <summary>
        /// The shipment type of the shipments was changed in the editor
        /// </summary>
        public event EventHandler ShipmentTypeSelected;

        /// <summary>
        /// Shows a message in place of the rates
        /// </summary>
        public Action<string> ClearRatesAction { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentEditor2(ShipmentTypeCode shipmentTypeCode, RateGrid rateControl)
        {
            this.shipmentTypeCode = shipmentTypeCode;
            this.rateControl = rateControl;

            InitializeComponent();
        }

        /// <summary>
        /// The shipment type this editor edits
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode => shipmentTypeCode;

        /// <summary>
        /// The grid the rates of the shipments are shown in
        /// </summary>
        public RateGrid RateControl => rateControl;

        /// <summary>
        /// The shipments being edited
        /// </summary>
        public List<ShipmentEntity> LoadedShipments => loadedShipments;

        /// <summary>
        /// Whether the loaded shipments may be edited
        /// </summary>
        public bool EnableEditing { get; private set; }

        /// <summary>
        /// Setup once the editor is created for its window
        /// </summary>
        public void Initialize(ILifetimeScope lifetimeScope)
        {
            InitializeControls();
        }

        /// <summary>
        /// Setup of the controls of the editor
        /// </summary>
        protected virtual void InitializeControls()
        {

        }

        /// <summary>
        /// Load the given shipments into the sections
        /// </summary>
        public virtual void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool enableRating)
        {
            loadedShipments = shipments.ToList();
            EnableEditing = enableEditing;

            foreach (CollapsiblePanel section in Sections)
            {
                section.ContentPanel.Enabled = enableEditing;
            }

            sectionReturns.Visible = loadedShipments.Any(s => s.ReturnShipment);
            LoadRecipients();

            foreach (ShipmentEditor editor in SectionEditors)
            {
                editor.SetShipments(loadedShipments);
            }
        }

        /// <summary>
        /// Save the values of the sections to the loaded shipments
        /// </summary>
        public virtual void SaveToShipments()
        {
            if (!EnableEditing)
            {
                return;
            }

            SaveRecipients();

            foreach (ShipmentEditor editor in SectionEditors)
            {
                editor.Refresh();
            }
        }

        /// <summary>
        /// Load the accounts of the shipment type into the account drop down
        /// </summary>
        public virtual void LoadAccounts()
        {

        }

        /// <summary>
        /// Select the rate that matches the selected service
        /// </summary>
        public virtual void SelectRate()
        {

        }

        /// <summary>
        /// Save the edits of the controls to the loaded shipments
        /// </summary>
        public virtual void ApplyEdits()
        {

        }

        /// <summary>
        /// The origin of the shipments changed: the rates must be fetched again
        /// </summary>
        protected virtual void OnLoadCore(object sender, EventArgs e) => RaiseRateCriteriaChanged();

        /// <summary>
        /// Release the resources held by the editor
        /// </summary>
        public virtual void ReleaseResources()
        {

        }

        /// <summary>
        /// Whether the loaded shipments can be printed in the given thermal language
        /// </summary>
        protected virtual bool SupportsThermalLanguage(ThermalLanguage language) => true;

        /// <summary>
        /// Reset the state of the editor's controls
        /// </summary>
        public virtual void OnReset()
        {

        }

        /// <summary>
        /// Load the insurance choices of the loaded shipments
        /// </summary>
        public virtual void LoadInsuranceChoices()
        {

        }

        /// <summary>
        /// Save the state of the package controls
        /// </summary>
        protected virtual void PersistPackageState()
        {

        }

        /// <summary>
        /// Save the state of the service controls
        /// </summary>
        protected virtual void PersistServicesState()
        {

        }

        /// <summary>
        /// A rate was selected in the rate grid
        /// </summary>
        public virtual void OnRateSelected(object sender, RateEventArgs e)
        {

        }

        /// <summary>
        /// The link of a rate was clicked in the rate grid
        /// </summary>
        public virtual void OnRateLinkClicked(object sender, RateEventArgs e)
        {

        }

        /// <summary>
        /// Stop raising RateCriteriaChanged until resumed
        /// </summary>
        protected void SuspendRateCriteriaChangeEvent() => rateCriteriaSuspended++;

        /// <summary>
        /// Raise RateCriteriaChanged again
        /// </summary>
        protected void ResumeRateCriteriaChangeEvent() => rateCriteriaSuspended = Math.Max(0, rateCriteriaSuspended - 1);

        /// <summary>
        /// Stop raising ShipSenseFieldChanged until resumed
        /// </summary>
        protected void SuspendShipSenseFieldChangeEvent() => shipSenseSuspended++;

        /// <summary>
        /// Raise ShipSenseFieldChanged again
        /// </summary>
        protected void ResumeShipSenseFieldChangeEvent() => shipSenseSuspended = Math.Max(0, shipSenseSuspended - 1);

        /// <summary>
        /// Raise RateCriteriaChanged, unless suspended
        /// </summary>
        protected void RaiseRateCriteriaChanged()
        {
            if (rateCriteriaSuspended == 0)
            {
                RateCriteriaChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raise ShipSenseFieldChanged, unless suspended
        /// </summary>
        protected void RaiseShipSenseFieldChanged()
        {
            if (shipSenseSuspended == 0)
            {
                ShipSenseFieldChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raise ShipmentFieldChanged
        /// </summary>
        protected void RaiseFieldChanged() => ShipmentFieldChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Raise ShipmentsChanged
        /// </summary>
        protected void RaiseShipmentsChanged() => ShipmentsChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Raise ShipmentsUpdated
        /// </summary>
        protected void RaiseShipmentsUpdated() => ShipmentsUpdated?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Raise ResetRequested
        /// </summary>
        protected void RaiseResetRequested() => ResetRequested?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Raise ServiceChanged for the given shipments
        /// </summary>
        protected void RaiseServiceChanged(IEnumerable<ShipmentEntity> shipments) => ServiceChanged?.Invoke(this, new SelectionEventArgs(shipments));

        /// <summary>
        /// Raise ShipmentTypeSelected
        /// </summary>
        protected void RaiseShipmentTypeSelected() => ShipmentTypeSelected?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The sections of the editor
        /// </summary>
        IEnumerable<CollapsiblePanel> Sections => new[] { sectionShipment, sectionOptions, sectionLabelOptions, sectionReturns, sectionFrom, sectionRecipient, sectionBilling, sectionMailInnovations };

        /// <summary>
        /// The shipment editors placed in the sections, such as the return editors
        /// </summary>
        IEnumerable<ShipmentEditor> SectionEditors => Sections.SelectMany(s => s.ContentPanel.Controls.OfType<ShipmentEditor>())
            .Concat(shipmentControl.Controls.OfType<ShipmentEditor>());

        /// <summary>
        /// A changed field of a section's editor
        /// </summary>
        void OnSectionEditorChanged(object sender, EventArgs e)
        {
            RaiseFieldChanged();
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Listen to the changes of a shipment editor added to a section
        /// </summary>
        void OnSectionControlAdded(object sender, ControlEventArgs e)
        {
            (e.Control as ShipmentEditor)?.AddChanged(OnSectionEditorChanged);
        }

        /// <summary>
        /// Create the sections
        /// </summary>
        void InitializeComponent()
        {
            sectionShipment = CreateSection("sectionShipment", "Shipment");
            sectionOptions = CreateSection("sectionOptions", "Options");
            sectionLabelOptions = CreateSection("sectionLabelOptions", "Label Options");
            sectionReturns = CreateSection("sectionReturns", "Returns");
            sectionFrom = CreateSection("sectionFrom", "From");
            sectionRecipient = CreateSection("sectionRecipient", "Ship To");
            sectionBilling = CreateSection("sectionBilling", "Billing");
            sectionMailInnovations = CreateSection("sectionMailInnovations", "Mail Innovations");

            shipmentControl = new Panel { Name = "shipmentControl", BackColor = System.Drawing.Color.Transparent, Location = new System.Drawing.Point(3, 3) };
            shipmentControl.ControlAdded += OnSectionControlAdded;
            sectionShipment.ContentPanel.Controls.Add(shipmentControl);
            InitializeRecipientControls();

            AutoScroll = true;
            Name = "ShipmentEditor2";
            Size = new System.Drawing.Size(424, 400);

            // Top-docked controls stack in reverse order of adding
            foreach (CollapsiblePanel section in Sections.Reverse())
            {
                Controls.Add(section);
            }
        }

        /// <summary>
        /// Create a section with the given name and title
        /// </summary>
        CollapsiblePanel CreateSection(string name, string title)
        {
            CollapsiblePanel section = new CollapsiblePanel { Name = name, SectionName = title, SettingsKey = name, Dock = DockStyle.Top };
            section.ContentPanel.ControlAdded += OnSectionControlAdded;
            return section;
        }

        /// <summary>
        /// Raise no rate criteria change while the rates are put in the grid
        /// </summary>
        public void SuspendRateSelection() => SuspendRateCriteriaChangeEvent();

        /// <summary>
        /// Raise rate criteria changes again
        /// </summary>
        public void ResumeRateSelection() => ResumeRateCriteriaChangeEvent();

        /// <summary>
        /// Raise no more change events: the window is closing
        /// </summary>
        public void SuspendUpdates()
        {
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Save the edits to the loaded shipments
        /// </summary>
        public void RefreshEntity() => SaveToShipments();

        /// <summary>
        /// Show again the values of the loaded shipments
        /// </summary>
        public void RefreshContent() => LoadShipments(loadedShipments, EnableEditing, true);

        /// <summary>
        /// Save the shipments' address-type choices; the base editor has none
        /// </summary>
        protected virtual void SaveBadAddressTypes()
        {

        }

        /// <summary>
        /// Save the shipments' tax ID types; the base editor has none
        /// </summary>
        protected virtual void SaveTaxIdTypes()
        {

        }
    }
}
