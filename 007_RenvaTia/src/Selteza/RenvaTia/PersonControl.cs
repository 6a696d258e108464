using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using System.Drawing;

namespace Selteza.RenvaTia
{
    /// <summary>
    /// Control for editing a person's name, address and contact information.
    /// </summary>
    public partial class PersonControl : UserControl
    {
        /// <summary>
        /// Starts as All and is exposed read-only through FieldsAvailable.
        /// </summary>
        PersonFields fieldsAvailable = PersonFields.All;

        /// <summary>
        /// Set by ApplyReadOnly and cleared by RemoveReadOnly; UpdateLayout uses it to decide which
        /// single-line text boxes are drawn flat.
        /// </summary>
        bool readOnly;

        /// <summary>
        /// Section labels and inputs in top-to-bottom display order, each with the flags that
        /// decide its visibility; UpdateLayout depends on this order.
        /// </summary>
        List<ControlScheme> controls;
        /// <summary>
        /// Maps each input to its caption label so UpdateLayout can hide and align the label with
        /// it; section labels have no entry.
        /// </summary>
        Dictionary<Control, Label> labelMap;

        /// <summary>
        /// Owns designer components such as fieldLengthProvider and is disposed in Dispose.
        /// </summary>
        IContainer components;
        StreetEditor street;
        PromptTextBox fullName;
        Label contactSectionLabel;
        Label addressSectionLabel;
        PromptTextBox website;
        Label websiteLabel;
        PromptTextBox phone;
        Label emailLabel;
        PromptTextBox fax;
        Label faxLabel;
        PromptTextBox email;
        Label phoneLabel;
        PromptComboBox country;
        Label countryLabel;
        PromptTextBox postalCode;
        Label postalCodeLabel;
        PromptComboBox state;
        Label stateLabel;
        PromptTextBox city;
        Label cityLabel;
        Label streetLabel;
        PromptTextBox company;
        Label companyLabel;
        Label fullNameLabel;
        Label nameSectionLabel;
        /// <summary>
        /// Gives each text input a maximum-length source in InitializeComponent.
        /// </summary>
        FieldLengthProvider fieldLengthProvider;

        /// <summary>
        /// Public event that fires whenever text is changed in one of the controls
        /// </summary>
        public new event EventHandler TextChanged;

        /// <summary>
        /// Fires when the state or the country has changed
        /// </summary>
        public event EventHandler DestinationChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public PersonControl()
        {
            // Must run first, because the handlers and both lookups below reference the controls
            // it creates.
            InitializeComponent();

            country.TextChanged += OnComboBoxTextChanged;
            state.TextChanged += OnComboBoxTextChanged;
            // Any state text change, typed or selected, counts as a destination change; country
            // raises it through SelectedIndexChanged, wired in InitializeComponent.
            state.TextChanged += new EventHandler(OnDestinationChanged);

            LoadControlMap();
            BuildControlArray();
        }

        /// <summary>
        /// The form is being loaded
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            LoadDropDownItems();
            // Layout runs here after construction, starting from the designer position of
            // nameSectionLabel.
            UpdateLayout();
        }

        /// <summary>
        /// Builds the map of controls to their labels
        /// </summary>
        void LoadControlMap()
        {
            labelMap = new Dictionary<Control, Label>();
            labelMap[fullName] = fullNameLabel;
            labelMap[company] = companyLabel;
            labelMap[street] = streetLabel;
            labelMap[city] = cityLabel;
            labelMap[state] = stateLabel;
            labelMap[postalCode] = postalCodeLabel;
            labelMap[country] = countryLabel;
            labelMap[email] = emailLabel;
            labelMap[phone] = phoneLabel;
            labelMap[fax] = faxLabel;
            labelMap[website] = websiteLabel;
        }

        /// <summary>
        /// Load the control array
        /// </summary>
        void BuildControlArray()
        {
            // Order here is display order: UpdateLayout places each visible entry directly below
            // the previous one. Each section label is tested with the combined flags of its
            // section.
            controls = new List<ControlScheme>();
            controls.Add(new ControlScheme(nameSectionLabel, PersonFields.Name | PersonFields.Company));
            controls.Add(new ControlScheme(fullName, PersonFields.Name));
            controls.Add(new ControlScheme(company, PersonFields.Company));
            controls.Add(new ControlScheme(addressSectionLabel, PersonFields.Street | PersonFields.City | PersonFields.PostalCode | PersonFields.Country | PersonFields.Residential));
            controls.Add(new ControlScheme(street, PersonFields.Street));
            controls.Add(new ControlScheme(city, PersonFields.City));
            controls.Add(new ControlScheme(state, PersonFields.State));
            controls.Add(new ControlScheme(postalCode, PersonFields.PostalCode));
            controls.Add(new ControlScheme(country, PersonFields.Country));
            controls.Add(new ControlScheme(contactSectionLabel, PersonFields.Email | PersonFields.Phone | PersonFields.Fax | PersonFields.Website));
            controls.Add(new ControlScheme(email, PersonFields.Email));
            controls.Add(new ControlScheme(phone, PersonFields.Phone));
            controls.Add(new ControlScheme(fax, PersonFields.Fax));
            controls.Add(new ControlScheme(website, PersonFields.Website));
        }

        /// <summary>
        /// Settings the control works with
        /// </summary>
        public PersonSettings Settings { get; private set; }

        /// <summary>
        /// The fields that are required
        /// </summary>
        public PersonFields RequiredFields { get; set; }

        /// <summary>
        /// The fields available to be displayed
        /// </summary>
        public PersonFields FieldsAvailable
        {
            get { return fieldsAvailable; }
        }

        /// <summary>
        /// Number of lines of the street section of the control
        /// </summary>
        public int StreetLines
        {
            get { return street.MaxLines; }
            set
            {
                street.MaxLines = value;
                // Height is 13 pixels per line plus 8, using the value read back from street; 3
                // lines gives 13*3+8 = 47, the designer height.
                street.Height = (13 * StreetLines) + 8;

                // Restacks everything below street because its height changed.
                UpdateLayout();
            }
        }

        /// <summary>
        /// Stack the visible controls and their labels
        /// </summary>
        void UpdateLayout()
        {
            // Stacking starts where the name heading sits in the designer, 6 pixels from the top.
            int top = nameSectionLabel.Top;

            foreach (ControlScheme scheme in controls)
            {
                bool visible = IsFieldAvailable(scheme.Fields);

                Control control = scheme.Control;
                TextBox replacement = scheme.Control.Tag as TextBox;
                if (replacement != null)
                {
                    replacement.Visible = visible;
                    control = replacement;
                }
                else
                {
                    control.Visible = visible;
                }

                TextBox textBox = control as TextBox;
                // Only single-line text boxes in read-only mode count as flat; multiline boxes
                // keep normal spacing.
                bool flatTextBox = textBox != null && !textBox.Multiline && readOnly;

                // Hidden controls keep their old position and take no space, so the next visible
                // control moves up into the gap.
                if (visible)
                {
                    control.Top = top;
                    if (flatTextBox)
                    {
                        // Flat boxes sit 3 pixels lower and leave 4 more below. A 21-pixel box at
                        // 25 moves to 28 and ends at 49, so the next control starts at 49+6+4 = 59
                        // instead of 52.
                        control.Top += 3;
                    }

                    // Rows are 6 pixels apart; nameSectionLabel at 6 with height 13 ends at 19, so
                    // fullName starts at 25, as in the designer.
                    top = control.Bottom + 6;
                    if (flatTextBox)
                    {
                        top += 4;
                    }
                }

                Label label;
                if (labelMap.TryGetValue(scheme.Control, out label))
                {
                    label.Visible = visible;

                    // The label drops 3 pixels below a bordered input's top, 0 beside a flat box
                    // that has already moved down 3, and 1 beside a check box.
                    int offset = control is CheckBox ? 1 : (flatTextBox ? 0 : 3);
                    label.Top = control.Top + offset;
                }
            }
        }

        /// <summary>
        /// Currently read only
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
        }

        /// <summary>
        /// Clear all the fields displayed in the control
        /// </summary>
        public void ClearFields()
        {
            // Clearing before dropping the reference also empties the list for any other holder of
            // it.
            if (loadedPeople != null)
            {
                loadedPeople.Clear();
                loadedPeople = null;
            }

            fullName.Text = RenvaTia.Properties.Resources.Empty;
            company.Text = RenvaTia.Properties.Resources.Empty;
            street.Line1 = RenvaTia.Properties.Resources.Empty;
            street.Line2 = RenvaTia.Properties.Resources.Empty;
            street.Line3 = RenvaTia.Properties.Resources.Empty;
            city.Text = RenvaTia.Properties.Resources.Empty;
            // State sets no DropDownStyle, so its typed text is cleared as well as its selection;
            // country is a DropDownList, so SelectedIndex -1 alone blanks it.
            state.SelectedIndex = -1;
            state.Text = RenvaTia.Properties.Resources.Empty;
            postalCode.Text = RenvaTia.Properties.Resources.Empty;
            country.SelectedIndex = -1;
            email.Text = RenvaTia.Properties.Resources.Empty;
            phone.Text = RenvaTia.Properties.Resources.Empty;
            fax.Text = RenvaTia.Properties.Resources.Empty;
            website.Text = RenvaTia.Properties.Resources.Empty;
        }

        /// <summary>
        /// Populate the controls from the supplied control
        /// </summary>
        public void PopulateControls(PersonControl fields)
        {
            // Reads the other instance's private controls directly, and a null argument throws.
            // Only displayed text is copied, not loaded people, read-only mode or RequiredFields.
            fullName.Text = fields.fullName.Text;
            company.Text = fields.company.Text;
            street.Line1 = fields.street.Line1;
            street.Line2 = fields.street.Line2;
            street.Line3 = fields.street.Line3;
            city.Text = fields.city.Text;
            state.Text = fields.state.Text;
            postalCode.Text = fields.postalCode.Text;
            country.Text = fields.country.Text;
            email.Text = fields.email.Text;
            phone.Text = fields.phone.Text;
            fax.Text = fields.fax.Text;
            website.Text = fields.website.Text;
        }

        /// <summary>
        /// Gets or sets the value of the full name text box
        /// </summary>
        public string FullName
        {
            get
            {
                // Yields null rather than text whenever the box reports IsEmpty.
                return !fullName.IsEmpty ? fullName.Text : null;
            }
            set
            {
                fullName.Text = value;
            }
        }

        /// <summary>
        /// Switch the controls to read only display
        /// </summary>
        void ApplyReadOnly()
        {
            if (readOnly)
                return;

            readOnly = true;
            // Materialized with ToList because the loop adds to Controls, which would break a live
            // enumeration.
            List<ComboBox> comboBoxes = this.Controls.OfType<ComboBox>().ToList();
            foreach (var comboBox in comboBoxes)
            {
                TextBox textBoxTemp = new TextBox();
                textBoxTemp.Text = comboBox.Text;
                textBoxTemp.Location = comboBox.Location;
                this.Controls.Add(textBoxTemp);
                // Takes the combo box's z-order position so it draws where the combo box did.
                this.Controls.SetChildIndex(textBoxTemp, this.Controls.IndexOf(comboBox));
                comboBox.Visible = false;
                comboBox.Tag = textBoxTemp;
            }
            IEnumerable<TextBox> textBoxes2 = this.Controls.OfType<TextBox>();
            foreach (var textBox2 in textBoxes2)
            {
                textBox2.BorderStyle = BorderStyle.None;
                // Shifts 3 pixels right and down; RemoveReadOnly undoes it with -3, and
                // UpdateLayout then resets Top for laid-out boxes anyway.
                textBox2.Location = new System.Drawing.Point(textBox2.Left + 3, textBox2.Top + 3);
                textBox2.ReadOnly = true;
                textBox2.BackColor = this.BackColor;
            }
            IEnumerable<CheckBox> checkBoxes = this.Controls.OfType<CheckBox>();
            foreach (var checkBox in checkBoxes)
            {
                checkBox.Enabled = false;
            }
            // Relayout applies the flat-box spacing now that readOnly is true.
            this.UpdateLayout();
        }

        /// <summary>
        /// Switch the controls back to editable display
        /// </summary>
        void RemoveReadOnly()
        {
            // Repeat calls do nothing, so offsets are never reversed twice.
            if (!readOnly)
                return;

            readOnly = false;
            List<ComboBox> comboBoxes = this.Controls.OfType<ComboBox>().ToList();
            foreach (var comboBox in comboBoxes)
            {
                TextBox textBoxTemp = (TextBox)comboBox.Tag;
                this.Controls.Remove(textBoxTemp);
                comboBox.Visible = true;
                comboBox.Tag = null;
            }
            IEnumerable<TextBox> textBoxes2 = this.Controls.OfType<TextBox>();
            foreach (var textBox2 in textBoxes2)
            {
                textBox2.BorderStyle = BorderStyle.Fixed3D;
                textBox2.Location = new System.Drawing.Point(textBox2.Left - 3, textBox2.Top - 3);
                textBox2.ReadOnly = false;
                // A fresh TextBox supplies the default back colour that ApplyReadOnly replaced.
                textBox2.BackColor = new TextBox().BackColor;
            }
            IEnumerable<CheckBox> checkBoxes = this.Controls.OfType<CheckBox>();
            foreach (var checkBox in checkBoxes)
            {
                checkBox.Enabled = true;
            }
            this.UpdateLayout();
        }

        /// <summary>
        /// Keeps the read only text box standing in for a combo box in sync with it
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void OnComboBoxTextChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            // Tag is null outside read-only mode, so nothing is copied then.
            var textBox = combo.Tag as TextBox;

            if (textBox != null)
            {
                textBox.Text = combo.Text;
            }
        }

        /// <summary>
        /// Fires when text on a control has changed
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            // Re-raises any field's change as this control's TextChanged with the control as
            // sender; the new event hides the inherited one.
            if (TextChanged != null)
                TextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The state or the country has changed
        /// </summary>
        private void OnDestinationChanged(object sender, EventArgs e)
        {
            // Raised for state text changes and country selection changes, always with this
            // control as sender.
            if (DestinationChanged != null)
                DestinationChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Class ControlScheme

        /// <summary>
        /// Attributes how a control will be placed on the layout
        /// </summary>
        class ControlScheme
        {
            /// <summary>
            /// A section label or an input.
            /// </summary>
            Control control;
            /// <summary>
            /// Flags that UpdateLayout passes to IsFieldAvailable to decide whether the control
            /// shows.
            /// </summary>
            PersonFields fields;

            /// <summary>
            /// Constructor
            /// </summary>
            public ControlScheme(Control control, PersonFields fields)
            {
                Control = control;
                Fields = fields;
            }

            /// <summary>
            /// The control
            /// </summary>
            public Control Control
            {
                get { return control; }
                set { control = value; }
            }

            /// <summary>
            /// The associated fields with the control
            /// </summary>
            public PersonFields Fields
            {
                get { return fields; }
                set { fields = value; }
            }
        }
        #endregion

        /// <summary>
        /// Custom datasource class that will add new items as people are searching
        /// </summary>
        partial class AutoCompleteBindingSource : System.Windows.Forms.BindingSource
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public AutoCompleteBindingSource() : base(CreateDataView(), string.Empty)
            {
            }

            /// <summary>
            /// Searches for the first row with the specified key. If a matching record is not found, a new row is added with the key value.
            /// </summary>
            /// <param name="prop">The property descriptor.</param>
            /// <param name="key">The value of property to match.</param>
            /// <returns>The zero-based index of the item that matches the property and key parameters. If item is not found, a new row is added with the key value. </returns>
            public override int Find(System.ComponentModel.PropertyDescriptor prop, object key)
            {
                // Search normally
                int index = base.Find(prop, key);

                // If we didn't find it, add the search key to the table and search again
                if (index < 0)
                {
                    // Relies on the binding list being a DataView, so new rows go into its
                    // underlying table.
                    DataView data = base.List as DataView;

                    // The key fills the row's first column. A row is added only after a failed
                    // search, so this path never adds a second row for a key it found.
                    data.Table.Rows.Add(new object[] {key});
                    
                    // The second search returns the new row's index in the view, or a negative
                    // value if the view does not show it.
                    index = base.Find(prop, key);
                }

                return index;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contactSectionLabel = new System.Windows.Forms.Label();
            this.addressSectionLabel = new System.Windows.Forms.Label();
            this.websiteLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.faxLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.countryLabel = new System.Windows.Forms.Label();
            this.postalCodeLabel = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.cityLabel = new System.Windows.Forms.Label();
            this.streetLabel = new System.Windows.Forms.Label();
            this.companyLabel = new System.Windows.Forms.Label();
            this.fullNameLabel = new System.Windows.Forms.Label();
            this.nameSectionLabel = new System.Windows.Forms.Label();
            this.city = new PromptTextBox();
            this.state = new PromptComboBox();
            this.website = new PromptTextBox();
            this.postalCode = new PromptTextBox();
            this.phone = new PromptTextBox();
            this.country = new PromptComboBox();
            this.fax = new PromptTextBox();
            this.email = new PromptTextBox();
            this.street = new StreetEditor();
            this.company = new PromptTextBox();
            this.fullName = new PromptTextBox();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // contactSectionLabel
            // 
            this.contactSectionLabel.AutoSize = true;
            this.contactSectionLabel.Font = new System.Drawing.Font(EncodedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.contactSectionLabel.Location = new System.Drawing.Point(2, 266);
            this.contactSectionLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒬᓘᓗᓝᓊᓌᓝᒲᓗᓏᓘ");
            this.contactSectionLabel.Size = new System.Drawing.Size(122, 13);
            this.contactSectionLabel.TabIndex = 49;
            this.contactSectionLabel.Text = EncodedStrings.Decode("ᒬᓘᓗᓝᓊᓌᓝᒉᒲᓗᓏᓘᓛᓖᓊᓝᓒᓘᓗ");
            // 
            // addressSectionLabel
            // 
            this.addressSectionLabel.AutoSize = true;
            this.addressSectionLabel.Font = new System.Drawing.Font(EncodedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.addressSectionLabel.Location = new System.Drawing.Point(2, 82);
            this.addressSectionLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒪᓍᓍᓛᓎᓜᓜ");
            this.addressSectionLabel.Size = new System.Drawing.Size(53, 13);
            this.addressSectionLabel.TabIndex = 48;
            this.addressSectionLabel.Text = EncodedStrings.Decode("ᒪᓍᓍᓛᓎᓜᓜ");
            // 
            // websiteLabel
            // 
            this.websiteLabel.AutoSize = true;
            this.websiteLabel.Location = new System.Drawing.Point(21, 371);
            this.websiteLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᓀᓎᓋᓜᓒᓝᓎ");
            this.websiteLabel.Size = new System.Drawing.Size(50, 13);
            this.websiteLabel.TabIndex = 46;
            this.websiteLabel.Text = EncodedStrings.Decode("ᓀᓎᓋᓜᓒᓝᓎᒣ");
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(35, 290);
            this.emailLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒮᓖᓊᓒᓕ");
            this.emailLabel.Size = new System.Drawing.Size(35, 13);
            this.emailLabel.TabIndex = 44;
            this.emailLabel.Text = EncodedStrings.Decode("ᒮᓖᓊᓒᓕᒣ");
            // 
            // faxLabel
            // 
            this.faxLabel.AutoSize = true;
            this.faxLabel.Location = new System.Drawing.Point(41, 344);
            this.faxLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒯᓊᓡ");
            this.faxLabel.Size = new System.Drawing.Size(29, 13);
            this.faxLabel.TabIndex = 42;
            this.faxLabel.Text = EncodedStrings.Decode("ᒯᓊᓡᒣ");
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(29, 317);
            this.phoneLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒹᓑᓘᓗᓎ");
            this.phoneLabel.Size = new System.Drawing.Size(41, 13);
            this.phoneLabel.TabIndex = 40;
            this.phoneLabel.Text = EncodedStrings.Decode("ᒹᓑᓘᓗᓎᒣ");
            // 
            // countryLabel
            // 
            this.countryLabel.AutoSize = true;
            this.countryLabel.Location = new System.Drawing.Point(20, 239);
            this.countryLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒬᓘᓞᓗᓝᓛᓢ");
            this.countryLabel.Size = new System.Drawing.Size(50, 13);
            this.countryLabel.TabIndex = 38;
            this.countryLabel.Text = EncodedStrings.Decode("ᒬᓘᓞᓗᓝᓛᓢᒣ");
            // 
            // postalCodeLabel
            // 
            this.postalCodeLabel.AutoSize = true;
            this.postalCodeLabel.Location = new System.Drawing.Point(2, 212);
            this.postalCodeLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒹᓘᓜᓝᓊᓕᒬᓘᓍᓎ");
            this.postalCodeLabel.Size = new System.Drawing.Size(68, 13);
            this.postalCodeLabel.TabIndex = 36;
            this.postalCodeLabel.Text = EncodedStrings.Decode("ᒹᓘᓜᓝᓊᓕᒉᒬᓘᓍᓎᒣ");
            // 
            // stateLabel
            // 
            this.stateLabel.AutoSize = true;
            this.stateLabel.Location = new System.Drawing.Point(2, 185);
            this.stateLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒼᓝᓊᓝᓎᒹᓛᓘᓟ");
            this.stateLabel.Size = new System.Drawing.Size(69, 13);
            this.stateLabel.TabIndex = 34;
            this.stateLabel.Text = EncodedStrings.Decode("ᒼᓝᓊᓝᓎᒉᓅᒉᒹᓛᓘᓟᒣ");
            // 
            // cityLabel
            // 
            this.cityLabel.AutoSize = true;
            this.cityLabel.Location = new System.Drawing.Point(41, 158);
            this.cityLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒬᓒᓝᓢ");
            this.cityLabel.Size = new System.Drawing.Size(30, 13);
            this.cityLabel.TabIndex = 32;
            this.cityLabel.Text = EncodedStrings.Decode("ᒬᓒᓝᓢᒣ");
            // 
            // streetLabel
            // 
            this.streetLabel.AutoSize = true;
            this.streetLabel.Location = new System.Drawing.Point(29, 105);
            this.streetLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒼᓝᓛᓎᓎᓝ");
            this.streetLabel.Size = new System.Drawing.Size(41, 13);
            this.streetLabel.TabIndex = 30;
            this.streetLabel.Text = EncodedStrings.Decode("ᒼᓝᓛᓎᓎᓝᒣ");
            // 
            // companyLabel
            // 
            this.companyLabel.AutoSize = true;
            this.companyLabel.Location = new System.Drawing.Point(14, 55);
            this.companyLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒬᓘᓖᓙᓊᓗᓢ");
            this.companyLabel.Size = new System.Drawing.Size(56, 13);
            this.companyLabel.TabIndex = 28;
            this.companyLabel.Text = EncodedStrings.Decode("ᒬᓘᓖᓙᓊᓗᓢᒣ");
            // 
            // fullNameLabel
            // 
            this.fullNameLabel.AutoSize = true;
            this.fullNameLabel.Location = new System.Drawing.Point(13, 28);
            this.fullNameLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒯᓞᓕᓕᒷᓊᓖᓎ");
            this.fullNameLabel.Size = new System.Drawing.Size(57, 13);
            this.fullNameLabel.TabIndex = 26;
            this.fullNameLabel.Text = EncodedStrings.Decode("ᒯᓞᓕᓕᒉᒷᓊᓖᓎᒣ");
            // 
            // nameSectionLabel
            // 
            this.nameSectionLabel.AutoSize = true;
            this.nameSectionLabel.Font = new System.Drawing.Font(EncodedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.nameSectionLabel.Location = new System.Drawing.Point(2, 6);
            this.nameSectionLabel.Name = EncodedStrings.Decode("ᓕᓊᓋᓎᓕᒷᓊᓖᓎ");
            this.nameSectionLabel.Size = new System.Drawing.Size(39, 13);
            this.nameSectionLabel.TabIndex = 50;
            this.nameSectionLabel.Text = EncodedStrings.Decode("ᒷᓊᓖᓎ");
            // 
            // city
            // 
            this.city.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.city.Location = new System.Drawing.Point(76, 155);
            this.fieldLengthProvider.SetMaxLengthSource(this.city, FieldLengthSource.City);
            this.city.Name = EncodedStrings.Decode("ᓌᓒᓝᓢ");
            this.city.Size = new System.Drawing.Size(266, 21);
            this.city.TabIndex = 3;
            this.city.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // state
            // 
            this.state.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.state.FormattingEnabled = true;
            this.state.Location = new System.Drawing.Point(76, 182);
            this.state.MaxDropDownItems = 20;
            this.fieldLengthProvider.SetMaxLengthSource(this.state, FieldLengthSource.StateProvince);
            this.state.Name = EncodedStrings.Decode("ᓜᓝᓊᓝᓎ");
            this.state.PromptText = EncodedStrings.Decode("ᒑᒶᓞᓕᓝᓒᓙᓕᓎᒉᒿᓊᓕᓞᓎᓜᒒ");
            this.state.Size = new System.Drawing.Size(266, 21);
            this.state.TabIndex = 4;
            this.state.DropDown += new System.EventHandler(this.OnStateDropDown);
            this.state.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // website
            // 
            this.website.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.website.Location = new System.Drawing.Point(76, 368);
            this.fieldLengthProvider.SetMaxLengthSource(this.website, FieldLengthSource.Website);
            this.website.Name = EncodedStrings.Decode("ᓠᓎᓋᓜᓒᓝᓎ");
            this.website.Size = new System.Drawing.Size(266, 21);
            this.website.TabIndex = 11;
            this.website.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // postalCode
            // 
            this.postalCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.postalCode.Location = new System.Drawing.Point(76, 209);
            this.fieldLengthProvider.SetMaxLengthSource(this.postalCode, FieldLengthSource.PostalCode);
            this.postalCode.Name = EncodedStrings.Decode("ᓙᓘᓜᓝᓊᓕᒬᓘᓍᓎ");
            this.postalCode.Size = new System.Drawing.Size(266, 21);
            this.postalCode.TabIndex = 5;
            this.postalCode.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // phone
            // 
            this.phone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.phone.Location = new System.Drawing.Point(76, 314);
            this.fieldLengthProvider.SetMaxLengthSource(this.phone, FieldLengthSource.Phone);
            this.phone.Name = EncodedStrings.Decode("ᓙᓑᓘᓗᓎ");
            this.phone.Size = new System.Drawing.Size(266, 21);
            this.phone.TabIndex = 9;
            this.phone.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // country
            // 
            this.country.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.country.FormattingEnabled = true;
            this.country.Location = new System.Drawing.Point(76, 236);
            this.country.MaxDropDownItems = 20;
            this.country.Name = EncodedStrings.Decode("ᓌᓘᓞᓗᓝᓛᓢ");
            this.country.PromptText = EncodedStrings.Decode("ᒑᒶᓞᓕᓝᓒᓙᓕᓎᒉᒿᓊᓕᓞᓎᓜᒒ");
            this.country.Size = new System.Drawing.Size(266, 21);
            this.country.TabIndex = 6;
            this.country.SelectedIndexChanged += new System.EventHandler(this.OnDestinationChanged);
            this.country.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // fax
            // 
            this.fax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fax.Location = new System.Drawing.Point(76, 341);
            this.fieldLengthProvider.SetMaxLengthSource(this.fax, FieldLengthSource.Fax);
            this.fax.Name = EncodedStrings.Decode("ᓏᓊᓡ");
            this.fax.Size = new System.Drawing.Size(266, 21);
            this.fax.TabIndex = 10;
            this.fax.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // email
            // 
            this.email.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.email.Location = new System.Drawing.Point(76, 287);
            this.fieldLengthProvider.SetMaxLengthSource(this.email, FieldLengthSource.Email);
            this.email.Name = EncodedStrings.Decode("ᓎᓖᓊᓒᓕ");
            this.email.Size = new System.Drawing.Size(266, 21);
            this.email.TabIndex = 8;
            this.email.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // street
            // 
            this.street.AcceptsReturn = true;
            this.street.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.street.Line1 = string.Empty;
            this.street.Line2 = string.Empty;
            this.street.Line3 = string.Empty;
            this.street.Location = new System.Drawing.Point(76, 102);
            this.fieldLengthProvider.SetMaxLengthSource(this.street, FieldLengthSource.Street);
            this.street.Multiline = true;
            this.street.Name = EncodedStrings.Decode("ᓜᓝᓛᓎᓎᓝ");
            this.street.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.street.Size = new System.Drawing.Size(266, 47);
            this.street.TabIndex = 2;
            this.street.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // company
            // 
            this.company.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.company.Location = new System.Drawing.Point(76, 52);
            this.fieldLengthProvider.SetMaxLengthSource(this.company, FieldLengthSource.Company);
            this.company.Name = EncodedStrings.Decode("ᓌᓘᓖᓙᓊᓗᓢ");
            this.company.Size = new System.Drawing.Size(266, 21);
            this.company.TabIndex = 1;
            this.company.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // fullName
            // 
            this.fullName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fullName.Location = new System.Drawing.Point(76, 25);
            this.fieldLengthProvider.SetMaxLengthSource(this.fullName, FieldLengthSource.FullName);
            this.fullName.Name = EncodedStrings.Decode("ᓏᓞᓕᓕᒷᓊᓖᓎ");
            this.fullName.Size = new System.Drawing.Size(266, 21);
            this.fullName.TabIndex = 0;
            this.fullName.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // PersonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nameSectionLabel);
            this.Controls.Add(this.street);
            this.Controls.Add(this.contactSectionLabel);
            this.Controls.Add(this.addressSectionLabel);
            this.Controls.Add(this.website);
            this.Controls.Add(this.websiteLabel);
            this.Controls.Add(this.phone);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.fax);
            this.Controls.Add(this.faxLabel);
            this.Controls.Add(this.email);
            this.Controls.Add(this.phoneLabel);
            this.Controls.Add(this.country);
            this.Controls.Add(this.countryLabel);
            this.Controls.Add(this.postalCode);
            this.Controls.Add(this.postalCodeLabel);
            this.Controls.Add(this.state);
            this.Controls.Add(this.stateLabel);
            this.Controls.Add(this.city);
            this.Controls.Add(this.cityLabel);
            this.Controls.Add(this.streetLabel);
            this.Controls.Add(this.company);
            this.Controls.Add(this.companyLabel);
            this.Controls.Add(this.fullName);
            this.Controls.Add(this.fullNameLabel);
            this.Font = new System.Drawing.Font(EncodedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = EncodedStrings.Decode("ᒹᓎᓛᓜᓘᓗᒬᓘᓗᓝᓛᓘᓕ");
            this.Size = new System.Drawing.Size(355, 454);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
