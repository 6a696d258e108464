/*
 * A combo box whose popup panel lists one checkbox per AddressCheckState value, so the user can
 * pick a set of address validation statuses. The constructor builds the panel, wraps it in a
 * PopupWindow, adds the checkboxes and sizes everything from the last checkbox. Single checkbox
 * changes flow through OnValueChanged to SelectionChangedCallback and a repaint. SetCheckedValues
 * sets all boxes with the updating flag raised, so the callback runs once rather than per box.
 * OnDrawSelectedItem paints the checked descriptions in the closed control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.AddressValidation;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.UI;
using RenvaTia.UI.Controls;

namespace RenvaTia.Filters.Content.Editors.ValueEditors.UI
{
    /// <summary>
    /// Control for being able to customize what address validation statuses are used.
    /// </summary>
    class CheckedDropDown : PopupComboBox
    {
        /// <summary>
        /// Each pair ties a checkbox to the status it stands for, in enum list order; the last pair
        /// decides the panel height.
        /// </summary>
        private readonly List<Tuple<CheckBox, AddressCheckState>> statusList;
        /// <summary>
        /// Raised only inside SetCheckedValues so OnValueChanged skips the per-checkbox events.
        /// </summary>
        private bool updating;
        private Panel dropDownPanel;
        private Label selectPrimaryLabel;
        private Label spacerLabel;
        private Label selectSecondaryLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public CheckedDropDown()
        {
            statusList = new List<Tuple<CheckBox, AddressCheckState>>();

            // Must run before the PopupWindow and CreateCheckboxes, which both use dropDownPanel.
            InitializeComponent();

            DropDownPopup = new PopupWindow(dropDownPanel);

            CreateCheckboxes();

            // Last() throws on an empty list, so at least one status must exist; with four
            // statuses the last box has top 23*(3+2)=115, and the panel ends 5 pixels below it.
            int calculatedHeight = statusList.Last().Item1.Bottom + 5;

            dropDownPanel.Height = calculatedHeight;

            // The popup heights are 12 less than the panel, while the control itself is 20 taller.
            MinDropDownHeight = calculatedHeight - 12;

            DropDownHeight = calculatedHeight - 12;
            Height = calculatedHeight + 20;
        }

        /// <summary>
        /// This is called when a checkboxes value is changed on the dropdown
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            SelectionChangedCallback?.Invoke();
            Invalidate();
        }

        /// <summary>
        /// Creates the checkboxes for the possible address validation statuses
        /// </summary>
        private void CreateCheckboxes()
        {
            int nextPosition = 13;
            foreach (var item in EnumDescriptions.GetEnumList<AddressCheckState>().ToArray())
            {
                // Rows are 23 pixels apart, offset by two rows: the first box sits at 46 and the
                // second at 69, below the two link labels at 3 and 26.
                int top = (23 * (statusList.Count + 2));

                Tuple<CheckBox, AddressCheckState> tuple = new Tuple<CheckBox, AddressCheckState>(
                    new CheckBox
                    {
                        // The Blank entry is really just serving as a spacer
                        Text = item.Value == AddressCheckState.Blank ? new string(' ', nextPosition) : item.Description,
                        Location = new Point(3, top),
                        AutoSize = true
                    }, item.Value);

                tuple.Item1.CheckedChanged += OnValueChanged;
                statusList.Add(tuple);
                dropDownPanel.Controls.Add(tuple.Item1);

                // The panel only grows, ending as wide as the widest checkbox or its initial 130.
                if (dropDownPanel.Width < tuple.Item1.Width)
                {
                    dropDownPanel.Width = tuple.Item1.Width;
                }
            }
        }

        /// <summary>
        /// Gets or sets the callback invoked when the checked values change
        /// </summary>
        public Action SelectionChangedCallback { private get; set; }

        /// <summary>
        /// Initialize the components of the control
        /// </summary>
        [ActionTiming]
        private void InitializeComponent()
        {
            dropDownPanel = new Panel();
            selectPrimaryLabel = new Label();
            spacerLabel = new Label();
            selectSecondaryLabel = new Label();
            dropDownPanel.SuspendLayout();
            SuspendLayout();
            //
            // dropDownPanel
            //
            dropDownPanel.BackColor = SystemColors.ControlLightLight;
            dropDownPanel.Controls.Add(selectPrimaryLabel);
            dropDownPanel.Controls.Add(spacerLabel);
            dropDownPanel.Controls.Add(selectSecondaryLabel);
            dropDownPanel.Location = new Point(0, 0);
            dropDownPanel.Name = "dropDownPanel";
            dropDownPanel.Size = new Size(130, 306);
            dropDownPanel.TabIndex = 7;
            dropDownPanel.Visible = false;
            //
            // selectPrimaryLabel
            //
            selectPrimaryLabel.AutoSize = true;
            selectPrimaryLabel.Cursor = Cursors.Hand;
            selectPrimaryLabel.Font = new Font(Font.FontFamily, 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            selectPrimaryLabel.ForeColor = Color.Blue;
            selectPrimaryLabel.Location = new Point(3, 3);
            selectPrimaryLabel.Name = "selectPrimaryLabel";
            selectPrimaryLabel.Size = new Size(101, 13);
            selectPrimaryLabel.TabIndex = 1;
            selectPrimaryLabel.Text = "Select primary statuses";
            selectPrimaryLabel.Click += ClickSelectAll;
            //
            // selectSecondaryLabel
            //
            selectSecondaryLabel.AutoSize = true;
            selectSecondaryLabel.Cursor = Cursors.Hand;
            selectSecondaryLabel.Font = new Font(Font.FontFamily, 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            selectSecondaryLabel.ForeColor = Color.Blue;
            selectSecondaryLabel.Location = new Point(3, 26);
            selectSecondaryLabel.Name = "selectSecondaryLabel";
            selectSecondaryLabel.Size = new Size(103, 13);
            selectSecondaryLabel.TabIndex = 1;
            selectSecondaryLabel.Text = "Select secondary statuses";
            selectSecondaryLabel.Click += ClickUnselectAll;
            //
            // CheckedDropDown
            //
            Controls.Add(dropDownPanel);
            Size = new Size(316, 21);
            dropDownPanel.ResumeLayout(false);
            dropDownPanel.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Checks the secondary statuses
        /// </summary>
        private void ClickUnselectAll(object sender, EventArgs e) =>
            SetCheckedValues(AddressValidationController.GetSecondaryStatuses());

        /// <summary>
        /// Checks the primary statuses
        /// </summary>
        private void ClickSelectAll(object sender, EventArgs e) =>
            SetCheckedValues(AddressValidationController.GetPrimaryStatuses());

        /// <summary>
        /// Sets the check boxes based on the supplied list of statuses.
        /// </summary>
        public void SetCheckedValues(List<AddressCheckState> statuses)
        {
            updating = true;

            foreach (var tuple in statusList)
            {
                // Membership decides each box, so duplicates in statuses change nothing and any
                // box not listed is unchecked.
                tuple.Item1.Checked = statuses.Contains(tuple.Item2);
            }

            // Runs once after all boxes are set, since OnValueChanged returned early for each
            // change.
            SelectionChangedCallback?.Invoke();

            updating = false;
        }

        /// <summary>
        /// Gets the checked boxes for this editor
        /// </summary>
        public List<AddressCheckState> GetCheckedValues() =>
            statusList.Where(x => x.Item1.Checked).Select(x => x.Item2).ToList();

        /// <summary>
        /// Responsible for displaying the names of each selected item in the multiple-selection
        /// combo box.
        /// </summary>
        protected override void OnDrawSelectedItem(Graphics graphics, Color foreColor, Rectangle bounds)
        {
            const int separatorCount = 14;

            // Blank is shown as "None"; checked "A" and "B" become "A" followed by 14 spaces then
            // "B".
            string names = string.Join(
                new string(' ', separatorCount),
                GetCheckedValues().Select(s => s == AddressCheckState.Blank ? "None" : EnumDescriptions.GetDescription(s)));

            // if they're all selected then they 'don't care' so just show a blank control
            if (statusList.All(c => c.Item1.Checked))
            {
                // This also applies when statusList is empty, since All is true for no items.
                names = new string(' ', separatorCount);
            }

            using (StringFormat format = new StringFormat())
            {
                // Text too wide for bounds is cut and ends in an ellipsis.
                format.Trimming = StringTrimming.EllipsisCharacter;

                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    graphics.DrawString(names, Font, brush, bounds, format);
                }
            }
        }
    }
}
