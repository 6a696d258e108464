/*
 * Lets the user pick a shipping origin for one or more shipments at once and edit the origin
 * address shown for them. LoadOriginOptions resolves the shipment type and fills the selector, and
 * it must run before shipments are loaded because the origin-change handler calls into that type.
 * SetShipmentOrigins builds one address adapter per shipment in personAdapters and loads them into
 * the editor while the change handlers are detached. Later selector changes rebuild the editor's
 * entities through the shipment type, and ApplyOriginChanges writes the selection and the edited
 * fields back to the adapters. SettingsChanged and EntryChanged pass selector and editor activity
 * on to the host.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Business;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Settings.Origin
{
    /// <summary>
    /// UserControl for managing the shipment OriginID
    /// </summary>
    public class OriginAddressControl : UserControl
    {
        /// <summary>
        /// Set by LoadOriginOptions and used by OnChangeOriginType; while it is unset, any origin
        /// change with loaded shipments would fail.
        /// </summary>
        ShipmentType2 shipmentType;

        /// <summary>
        /// One adapter per shipment; ApplyOriginChanges writes into these, and each
        /// SetShipmentOrigins call replaces them.
        /// </summary>
        Dictionary<ShipmentEntity, AddressEntity> personAdapters = new Dictionary<ShipmentEntity, AddressEntity>();

        private System.ComponentModel.IContainer components = null;
        private ShipmentTypeComboBox originSelector;
        private Label sectionCaption;
        private AddressEditor personEditor;
        private Label promptLabel;

        /// <summary>
        /// Event raised when a change occurs
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        /// Event raised when a field of the person changes
        /// </summary>
        public event EventHandler EntryChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginAddressControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the control
        /// </summary>
        public void LoadOriginOptions(ShipmentTypeCode shipmentTypeCode)
        {
            const int groupMemberIndent = 5;
            // Resolved before DataSource is assigned, because binding the list can raise
            // SelectedIndexChanged, and OnChangeOriginType then uses shipmentType.
            shipmentType = ShipmentTypeManager.ResolveShipmentType(shipmentTypeCode);

            // Setup the origin selector
            List<KeyValuePair<string, long>> originChocies = shipmentType.GetOrigins();
            originSelector.DisplayMember = "".PadRight(groupMemberIndent);
            originSelector.ValueMember = "".PadRight(groupMemberIndent);
            // Items are key/value pairs whose long value is later cast back out of SelectedValue
            // by UpdateUI, SelectedKind and SelectedDescription.
            originSelector.DataSource = originChocies;
        }

        /// <summary>
        /// The title shown above the origin selection
        /// </summary>
        public string Title
        {
            get { return sectionCaption.Text; }
            set
            {
                const int inputPad = 6;
                sectionCaption.Text = value;
                promptLabel.Text = value + "".PadRight(inputPad);
            }
        }

        /// <summary>
        /// The validation settings of the address editor
        /// </summary>
        public ValidationFlags Entry
        {
            get { return personEditor.AvailableFields; }
            set { personEditor.AvailableFields = value; }
        }

        /// <summary>
        /// Load the UI with the specified entities
        /// </summary>
        public void SetShipments(IEnumerable<ShipmentEntity> shipments)
        {
            SetShipmentOrigins(shipments, (shipment => new AddressEntity(shipment, "")));
        }

        /// <summary>
        /// Load the UI with the specified entities
        /// </summary>
        public void SetShipmentOrigins(IEnumerable<ShipmentEntity> shipments, Func<ShipmentEntity, AddressEntity> adapterFactory)
        {
            // Loading shipment, so don't propagate fields back to the shipment until we're done
            originSelector.SelectedIndexChanged -= new EventHandler(OnChangeOriginType);
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method, so the handlers wired in InitializeComponent are detached here and
            // reattached once below, which keeps exactly one subscription.
            personEditor.AddressChanged -= new EventHandler(OnPersonControlChanged);
            personEditor.FieldChanged -= new EventHandler(OnPersonControlFieldChanged);

            // With an empty shipment sequence the map stays empty, the editor gets an empty list,
            // and later origin changes only refresh the enabled state and raise SettingsChanged.
            personAdapters.Clear();

            foreach (ShipmentEntity shipment in shipments)
            {
                // Indexer assignment lets a shipment that appears twice keep only the adapter made
                // for its last occurrence, with no exception.
                personAdapters[shipment] = adapterFactory(shipment);
            }

            personEditor.LoadEntities(personAdapters.Values.ToList());

            // The selector is fed every adapter's OriginID in turn inside one update scope, so it
            // can reflect several differing origins before UpdateUI reads MultiValued.
            using (new ControlUpdateScope())
            {
                foreach (AddressEntity person in personAdapters.Values)
                {
                    BindingHelper.ApplyMultiValue(originSelector, person.OriginID);
                }
            }

            UpdateUI();

            // Now let updates propagate
            originSelector.SelectedIndexChanged += new EventHandler(OnChangeOriginType);
            // Reattached only after the editor and selector hold the loaded values, so loading
            // never raises EntryChanged or reruns OnChangeOriginType.
            personEditor.AddressChanged += new EventHandler(OnPersonControlChanged);
            personEditor.FieldChanged += new EventHandler(OnPersonControlFieldChanged);

            // Raised once so the host sees the freshly loaded state, even though the handlers were
            // detached during loading.
            OnSettingsChanged();
        }

        /// <summary>
        /// Save the UI to the specified entities
        /// </summary>
        public void ApplyOriginChanges()
        {
            foreach (AddressEntity person in personAdapters.Values)
            {
                // The selector passes its value through the callback, which stores it as a long
                // OriginID on every adapter in turn.
                BindingHelper.ReadMultiValue(originSelector, value => person.OriginID = (long) value);
            }

            // Editor fields are saved after the origin IDs, onto the same adapters.
            personEditor.SaveToEntity(personAdapters.Values);
        }

        /// <summary>
        /// Reapplies the current origin selection to the entities
        /// </summary>
        public void ReapplyOriginSelection()
        {
            // Lets the host rerun the origin logic for the current selection without the user
            // changing it.
            OnChangeOriginType(originSelector, EventArgs.Empty);
        }

        /// <summary>
        /// The origin type changed
        /// </summary>
        void OnChangeOriginType(object sender, EventArgs e)
        {
            var people = new List<AddressEntity>();

            foreach (var kvp in personAdapters)
            {
                ShipmentEntity shipment = kvp.Key;
                AddressEntity person = kvp.Value;

                // Each shipment gets a fresh copy of its stored adapter, so the adapters in
                // personAdapters are left as they were and only the editor's entities are
                // replaced.
                AddressEntity tempAdapter = new AddressEntity();
                AddressEntity.CopyTrimmedFields(person, tempAdapter);

                // Overlays whatever the user has typed in the editor onto the copy before the
                // shipment type reacts to the new origin.
                personEditor.SaveToEntity(tempAdapter);
                long unsafeOriginId = person.OriginID;

                // When the selector shows several origins at once, each shipment keeps its own
                // stored OriginID; otherwise all of them take the single selected value.
                if (!originSelector.MultiValued)
                {
                    unsafeOriginId = (long) originSelector.SelectedValue;
                }

                shipmentType.OriginChanged(shipment, tempAdapter, unsafeOriginId);
                people.Add(tempAdapter);
            }

            // The editor is reloaded with the adjusted copies, which become what it shows and
            // later saves.
            personEditor.LoadEntities(people);

            UpdateUI();

            OnSettingsChanged();
        }

        /// <summary>
        /// Refresh the enabled state of the person editor based on current settings.
        /// </summary>
        private void UpdateUI()
        {
            bool addressEditorsEnabled = false;

            // The editor is enabled only when a single origin is selected and its value is 1; a
            // mixed selection or any other value disables it.
            if (!originSelector.MultiValued && (int) (long) originSelector.SelectedValue == 1)
            {
                addressEditorsEnabled = true;
            }

            personEditor.Enabled = addressEditorsEnabled;
        }

        /// <summary>
        /// The person control changed
        /// </summary>
        void OnPersonControlChanged(object sender, EventArgs e)
        {
            OnSettingsChanged();
        }

        /// <summary>
        /// One of the person control fields changed
        /// </summary>
        void OnPersonControlFieldChanged(object sender, EventArgs e)
        {
            OnEntryChanged();
        }

        /// <summary>
        /// Raises the SettingsChanged event
        /// </summary>
        private void OnSettingsChanged()
        {
            if (SettingsChanged != null)
            {
                SettingsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the EntryChanged event
        /// </summary>
        private void OnEntryChanged()
        {
            if (EntryChanged != null)
            {
                EntryChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the kind of the shipping origin being edited
        /// </summary>
        public OriginType? SelectedKind
        {
            get
            {
                // Null means the loaded shipments do not share one origin.
                if (originSelector.MultiValued)
                {
                    return null;
                }

                // The long value is narrowed to int before the enum cast, matching UpdateUI's
                // reading of the same value.
                return (OriginType) (int) (long) originSelector.SelectedValue;
            }
        }

        /// <summary>
        /// Gets the description of the origin currently selected.  If its a manual origin, it just returns
        /// an empty string.
        /// </summary>
        public string SelectedDescription
        {
            get
            {
                const int empty = 5;
                const int manualDefault = 0;
                const int manualCustom = 2;
                ShippingOriginEntity origin;

                // The multi-valued, null, manual-value and lookup-miss cases all return the same
                // five-character padded string.
                if (originSelector.MultiValued)
                {
                    return "".PadLeft(empty);
                }

                if (originSelector.SelectedValue == null)
                {
                    return "".PadLeft(empty);
                }

                long originID = (long) originSelector.SelectedValue;
                // Values 0 and 2 skip the cache lookup entirely.
                if (originID == manualDefault || originID == manualCustom)
                {
                    return "".PadLeft(empty);
                }

                // Any other value is looked up in the origin cache; a missing entry falls through
                // to the padded string.
                origin = ShippingOriginCache.FindOriginById(originID);
                if (origin != null)
                {
                    return origin.Description;
                }

                return "".PadLeft(empty);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.originSelector = new ShipmentTypeComboBox();
            this.sectionCaption = new Label();
            this.personEditor = new AddressEditor();
            this.promptLabel = new Label();
            this.SuspendLayout();
            //
            // originSelector
            //
            this.originSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.originSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.originSelector.FormattingEnabled = true;
            this.originSelector.Location = new Point(79, 20);
            this.originSelector.Name = "originSelector";
            this.originSelector.Size = new Size(248, 21);
            this.originSelector.TabIndex = 2;
            this.originSelector.SelectedIndexChanged += new EventHandler(this.OnChangeOriginType);
            //
            // sectionCaption
            //
            this.sectionCaption.AutoSize = true;
            this.sectionCaption.BackColor = Color.Transparent;
            this.sectionCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.sectionCaption.Location = new Point(3, 2);
            this.sectionCaption.Name = "sectionCaption";
            this.sectionCaption.Size = new Size(40, 13);
            this.sectionCaption.TabIndex = 0;
            this.sectionCaption.Text = "Origin";
            //
            // personEditor
            //
            this.personEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.personEditor.BackColor = Color.Transparent;
            this.personEditor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.personEditor.Location = new Point(3, 41);
            this.personEditor.Name = "personEditor";
            this.personEditor.Size = new Size(338, 414);
            this.personEditor.TabIndex = 3;
            this.personEditor.ShowBorder = false;
            this.personEditor.AddressChanged += new EventHandler(this.OnPersonControlChanged);
            this.personEditor.FieldChanged += new EventHandler(this.OnPersonControlFieldChanged);
            //
            // promptLabel
            //
            this.promptLabel.Location = new Point(6, 23);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.Size = new Size(65, 13);
            this.promptLabel.TabIndex = 1;
            this.promptLabel.Text = "Origin:";
            this.promptLabel.TextAlign = ContentAlignment.TopRight;
            //
            // OriginAddressControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.originSelector);
            this.Controls.Add(this.sectionCaption);
            this.Controls.Add(this.personEditor);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "OriginAddressControl";
            this.Size = new Size(341, 465);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
