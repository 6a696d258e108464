using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using RenvaTia.UI.Controls;

namespace RenvaTia.Data.Controls
{
    /// <summary>
    /// Control for editing the name, address and contact fields of one or several addresses at once. A field whose
    /// value differs between the loaded addresses stands empty for all of them and is saved only once it is edited.
    /// (The address adapter holds no website and no plain residential flag: those fields have no row here.)
    /// </summary>
    public partial class AddressEditor : UserControl
    {
        private const int RowHeight = 24;
        private const int LabelWidth = 80;

        private readonly List<FieldRow> rows = new List<FieldRow>();
        private readonly HashSet<Control> multiValuedCombos = new HashSet<Control>();
        private List<AddressEntity> loaded = new List<AddressEntity>();

        private readonly EnhancedTextBox nameBox;
        private readonly ComboBox countryComboBox;

        private ValidationFlags availableFields = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street |
            ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country |
            ValidationFlags.Email | ValidationFlags.Phone;
        private ValidationFlags requiredFields;
        private int maxStreetLines = 3;
        private bool loading;
        private bool edited;

        /// <summary>
        /// A field was edited by the user
        /// </summary>
        public event EventHandler FieldChanged;

        /// <summary>
        /// The user left a field whose value he changed
        /// </summary>
        public event EventHandler AddressChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressEditor()
        {
            nameBox = AddTextRow(ValidationFlags.Name, "Name", p => p.Name, (p, v) =>
            {
                PersonName2 name = PersonName2.Parse(v);
                p.FirstName = name.First;
                p.MiddleName = name.Middle;
                p.LastName = name.Last;
                p.UnparsedName = v;
            });
            AddTextRow(ValidationFlags.Company, "Company", p => p.Company, (p, v) => p.Company = v);
            AddTextRow(ValidationFlags.Street, "Street", p => p.Street1, (p, v) => p.Street1 = v);
            AddTextRow(ValidationFlags.Street, "", p => p.Street2, (p, v) => p.Street2 = v);
            AddTextRow(ValidationFlags.Street, "", p => p.Street3, (p, v) => p.Street3 = v);
            AddTextRow(ValidationFlags.City, "City", p => p.City, (p, v) => p.City = v);

            AddTextRow(ValidationFlags.State, "State\\Prov", p => p.StateProvCode, (p, v) => p.StateProvCode = v);

            AddTextRow(ValidationFlags.PostalCode, "Postal Code", p => p.PostalCode, (p, v) => p.PostalCode = v);

            countryComboBox = new ComboBox { DataSource = CountryCatalog.Countries.Select(c => c.Value).ToList() };
            AddRow(ValidationFlags.Country, "Country", countryComboBox,
                p => CountryCatalog.GetCountryName(p.CountryCode), (p, v) => p.CountryCode = CountryCatalog.FindCountryCode(v));

            AddTextRow(ValidationFlags.Email, "Email", p => p.Email, (p, v) => p.Email = v);
            AddTextRow(ValidationFlags.Phone, "Phone", p => p.Phone, (p, v) => p.Phone = v);
            AddTextRow(ValidationFlags.Fax, "Fax", p => p.Fax, (p, v) => p.Fax = v);
            AddTextRow(ValidationFlags.Website, "Website", p => p.Website, (p, v) => p.Website = v);

            Size = new Size(300, RowHeight * rows.Count);
            LayoutRows();
        }

        /// <summary>
        /// The fields shown
        /// </summary>
        public ValidationFlags AvailableFields
        {
            get { return availableFields; }
            set
            {
                availableFields = value;
                LayoutRows();
            }
        }

        /// <summary>
        /// The fields that must be filled in; their labels are shown bold
        /// </summary>
        public ValidationFlags RequiredFields
        {
            get { return requiredFields; }
            set
            {
                requiredFields = value;

                foreach (FieldRow row in rows.Where(r => r.Label.Text.Length > 0))
                {
                    row.Label.Font = new Font(Font, (requiredFields & row.Flag) != 0 ? FontStyle.Bold : FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// The number of street lines shown (1 to 3)
        /// </summary>
        public int MaxStreetLines
        {
            get { return maxStreetLines; }
            set
            {
                maxStreetLines = Math.Max(1, Math.Min(3, value));
                LayoutRows();
            }
        }

        /// <summary>
        /// Whether a border is drawn around the fields
        /// </summary>
        public bool ShowBorder
        {
            get { return BorderStyle != BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        /// <summary>
        /// The invoice details given for a UPS account's invoice authorization
        /// </summary>
        public RenvaTia.Shipping.Carriers.UPS.OnLineTools.InvoiceData InvoiceAuthorizationData { get; set; } =
            new RenvaTia.Shipping.Carriers.UPS.OnLineTools.InvoiceData();

        /// <summary>
        /// The name entered
        /// </summary>
        public string FullName
        {
            get { return nameBox.Text; }
            set { nameBox.Text = value; }
        }

        /// <summary>
        /// True when an address is entered and every required field shown is filled in
        /// </summary>
        public bool HasAddress
        {
            get
            {
                AddressEntity entered = new AddressEntity();
                SaveToEntity(entered);

                return !AddressEntity.IsEmpty(entered) &&
                    VisibleRows().Where(r => (requiredFields & r.Flag) != 0 && r.Label.Text.Length > 0).All(r => r.Input.Text.Trim().Length > 0);
            }
        }

        /// <summary>
        /// Show the given address for editing
        /// </summary>
        public void LoadEntity(AddressEntity person)
        {
            LoadEntities(new[] { person });
        }

        /// <summary>
        /// Show the given addresses for editing together
        /// </summary>
        public void LoadEntities(IEnumerable<AddressEntity> people)
        {
            loaded = people.ToList();
            loading = true;

            try
            {
                foreach (FieldRow row in rows)
                {
                    List<string> values = loaded.Select(p => row.Read(p) ?? string.Empty).Distinct().ToList();
                    bool multiValued = values.Count > 1;

                    row.Input.Text = values.Count == 1 ? values[0] : string.Empty;
                    SetMultiValued(row.Input, multiValued);
                }
            }
            finally
            {
                loading = false;
                edited = false;
            }
        }

        /// <summary>
        /// The code of the country shown, or null where none is chosen or the addresses differ in it
        /// </summary>
        public string GetCountryCode() =>
            countryComboBox.Text.Length == 0 || multiValuedCombos.Contains(countryComboBox) ? null : CountryCatalog.FindCountryCode(countryComboBox.Text);

        /// <summary>
        /// Save the fields to the addresses loaded
        /// </summary>
        public void SaveToEntity()
        {
            SaveToEntity(loaded);
        }

        /// <summary>
        /// Save the fields to each of the given addresses
        /// </summary>
        public void SaveToEntity(IEnumerable<AddressEntity> people)
        {
            foreach (AddressEntity person in people)
            {
                SaveToEntity(person);
            }
        }

        /// <summary>
        /// Save the fields shown that stand for a single value to the given address
        /// </summary>
        public void SaveToEntity(AddressEntity person)
        {
            foreach (FieldRow row in VisibleRows().Where(r => !IsMultiValued(r.Input)))
            {
                row.Write(person, row.Input.Text.Trim());
            }
        }

        /// <summary>
        /// The address entered as text, a line for each part
        /// </summary>
        public string GetAddressText()
        {
            AddressEntity entered = new AddressEntity();
            SaveToEntity(entered);

            string cityLine = string.Join(" ", new[] { entered.City + (entered.City.Length > 0 ? "," : ""), entered.StateProvCode, entered.PostalCode }.Where(s => s.Length > 0));

            return string.Join(Environment.NewLine, new[] { FullName.Trim(), entered.Company, entered.FormatStreetLines, cityLine, entered.CountryCode }
                .Where(s => !string.IsNullOrWhiteSpace(s)));
        }

        /// <summary>
        /// The countries to choose from, by code and name
        /// </summary>
        public class CountryList : List<CountryList.Country>
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public CountryList()
            {
                AddRange(CountryCatalog.Countries.Select(c => new Country { Code = c.Key, Name = c.Value }));
            }

            /// <summary>
            /// A country of the list
            /// </summary>
            public class Country
            {
                public string Code { get; set; }

                public string Name { get; set; }

                public override string ToString() => Name;
            }
        }

        /// <summary>
        /// Add a text box row for the field
        /// </summary>
        private EnhancedTextBox AddTextRow(ValidationFlags flag, string label, Func<AddressEntity, string> read, Action<AddressEntity, string> write)
        {
            EnhancedTextBox textBox = new EnhancedTextBox();
            AddRow(flag, label, textBox, read, write);
            return textBox;
        }

        /// <summary>
        /// Add a row with its label and input for the field
        /// </summary>
        private void AddRow(ValidationFlags flag, string label, Control input, Func<AddressEntity, string> read, Action<AddressEntity, string> write)
        {
            FieldRow row = new FieldRow { Flag = flag, Label = new Label { Text = label, AutoSize = false }, Input = input, Read = read, Write = write };

            input.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            input.TextChanged += OnFieldTextChanged;
            input.Leave += OnFieldLeave;

            rows.Add(row);
            Controls.Add(row.Label);
            Controls.Add(input);
        }

        /// <summary>
        /// The rows shown: the available fields, and only as many street lines as allowed
        /// </summary>
        private IEnumerable<FieldRow> VisibleRows()
        {
            int street = 0;

            foreach (FieldRow row in rows.Where(r => (availableFields & r.Flag) != 0))
            {
                if (row.Flag == ValidationFlags.Street && ++street > maxStreetLines)
                {
                    continue;
                }

                yield return row;
            }
        }

        /// <summary>
        /// Place the rows shown one under the other
        /// </summary>
        private void LayoutRows()
        {
            List<FieldRow> visible = VisibleRows().ToList();
            int top = 3;

            foreach (FieldRow row in rows)
            {
                bool shown = visible.Contains(row);
                row.Label.Visible = shown;
                row.Input.Visible = shown;

                if (shown)
                {
                    row.Label.SetBounds(3, top + 3, LabelWidth, RowHeight - 6);
                    row.Input.SetBounds(LabelWidth + 6, top, Math.Max(40, Width - LabelWidth - 12), RowHeight - 3);
                    top += RowHeight;
                }
            }
        }

        /// <summary>
        /// Whether the input stands for several differing values
        /// </summary>
        private bool IsMultiValued(Control input) =>
            (input as EnhancedTextBox)?.IsMultiValued ?? multiValuedCombos.Contains(input);

        /// <summary>
        /// Mark the input as standing for several differing values, or not
        /// </summary>
        private void SetMultiValued(Control input, bool multiValued)
        {
            if (input is EnhancedTextBox textBox)
            {
                textBox.IsMultiValued = multiValued;
            }
            else if (multiValued)
            {
                multiValuedCombos.Add(input);
            }
            else
            {
                multiValuedCombos.Remove(input);
            }
        }

        /// <summary>
        /// A field's text changed: an edit by the user makes it the single value of every address
        /// </summary>
        private void OnFieldTextChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }

            Control input = (Control) sender;
            if (input.Focused)
            {
                SetMultiValued(input, false);
            }

            edited = true;
            FieldChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A field was left: raise AddressChanged if it was edited
        /// </summary>
        private void OnFieldLeave(object sender, EventArgs e)
        {
            if (edited)
            {
                edited = false;
                AddressChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Re-place the rows when resized
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutRows();
        }

        /// <summary>
        /// A field row: the address part it edits, its label and input
        /// </summary>
        private sealed class FieldRow
        {
            public ValidationFlags Flag;
            public Label Label;
            public Control Input;
            public Func<AddressEntity, string> Read;
            public Action<AddressEntity, string> Write;
        }
    }
}
