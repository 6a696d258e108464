using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.UI;
using RenvaTia.UI.Controls;

namespace RenvaTia.Filters.Content.Editors.ValueEditors.UI
{
    /// <summary>
    /// Editor control for selecting multiple checks
    /// </summary>
    public partial class CheckableValueDropDown<T> : PopupComboBox where T : struct
    {
        IEnumerable<T> selectedValues = Enumerable.Empty<T>();

        List<(CheckBox Checkbox, T Value)> gridCheckboxes;

        Action onValueChange;
        
        bool settingValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public CheckableValueDropDown()
        {
            InitializeComponent();

            DropDownPopup = new PopupWindow(checkboxPanel);
        }

        /// <summary>
        /// Values currently selected in the grid
        /// </summary>
        public IEnumerable<T> SelectedValues
        {
            get { return selectedValues; }
            set { selectedValues = value; }
        }

        /// <summary>
        /// Create the controls
        /// </summary>
        private IEnumerable<(CheckBox Checkbox, T Value)> CreateCheckboxes(IEnumerable<ValueChoice<T>> valueSets)
        {
            return valueSets.Select((set, index) =>
            {
                int y = 23 * (index + 2);

                CheckBox checkbox = new CheckBox
                {
                    Text = set.Name,
                    Location = new Point(3, y),
                    AutoSize = true
                };

                checkbox.CheckedChanged += OnValueChanged;

                return (Checkbox: checkbox, Value: set.Value);
            });
        }

        /// <summary>
        /// A checkbox value has changed - let the owner know
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            if (!settingValue)
            {
                NotifySettingsChanged?.Invoke();
                Invalidate();
            }
        }

        /// <summary>
        /// The action that will be take when the value changes
        /// </summary>
        public Action NotifySettingsChanged
        {
            private get { return onValueChange; }
            set { onValueChange = value; }
        }

        /// <summary>
        /// Set the options to display
        /// </summary>
        public void SetChoices(IEnumerable<ValueChoice<T>> allOptions)
        {
            gridCheckboxes = (CreateCheckboxes(allOptions).ToList());

            checkboxPanel.Controls.AddRange(gridCheckboxes.Select(checkboxInfo => checkboxInfo.Checkbox).ToArray());

            checkboxPanel.Width = gridCheckboxes.Max(checkbox => checkbox.Checkbox.Width);

            // Fit the options above the drop panel
            int panelHeight = gridCheckboxes.Last().Checkbox.Bottom + 10;

            checkboxPanel.Height = panelHeight;

            // Base on panel height, subtract the checkbox panel mostly border height (because it actually overlaps the edit control), then add
            // for the control height
            MinDropDownHeight = panelHeight - 12;
            DropDownHeight = panelHeight - 12;

            Height = panelHeight + 20;
        }

        /// <summary>
        /// CLear all values
        /// </summary>
        private void OnClearAllClick(object sender, EventArgs e)
        {
            SetSelectedValues(Enumerable.Empty<T>());
        }

        /// <summary>
        /// Select all values
        /// </summary>
        private void OnSelectAllClick(object sender, EventArgs e)
        {
            SetSelectedValues(gridCheckboxes.Select(n => n.Value));
        }

        /// <summary>
        /// Set the values
        /// </summary>
        public void SetSelectedValues(IEnumerable<T> selectedValues)
        {
            settingValue = true;

            foreach (var pair in gridCheckboxes)
            {
                CheckBox checkbox = pair.Checkbox;
                T value = pair.Value;

                checkbox.Checked = selectedValues.Contains(value);
            }

            NotifySettingsChanged?.Invoke();

            settingValue = false;
        }

        /// <summary>
        /// Get a list of selected values
        /// </summary>
        public List<T> GetSelectedValues()
        {
            return gridCheckboxes
                .Where(n => n.Checkbox.Checked)
                .Select(n => n.Value)
                .ToList();
        }

        /// <summary>
        /// Draw the control
        /// </summary>
        protected override void OnDrawSelectedItem(Graphics graphics, Color foreColor, Rectangle bounds)
        {
            string text = gridCheckboxes.All(n => n.Checkbox.Checked) ? "" : string.Join("; ", GetSelectedValues().OfType<Enum>().Select(EnumDescriptions.GetDescription));

            using (StringFormat format = new StringFormat())
            {
                format.Trimming = StringTrimming.EllipsisCharacter;

                using (var brush = new SolidBrush(ForeColor))
                {
                    graphics.DrawString(text, Font, brush, bounds, format);
                }
            }
        }
    }
}
