using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Editors.ValueEditors.UI;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// A value editor to select a value from an enumeration type
    /// </summary>
    /// <typeparam name="T1">Type of the enum the value editor is for.</typeparam>
    public partial class EnumConditionEditor2<T1> : IValueEditor where T1 : struct
    {
        EnumCondition<T1> condition;

        /// <summary>
        /// Constructor
        /// </summary>
        public EnumConditionEditor2(EnumCondition<T1> condition)
        {
            InitializeComponent();

            // Make sure it's a ShipBill condition
            IValueEditorHost billShipAddressCondition = condition as IValueEditorHost;
            if (billShipAddressCondition == null)
            {
                throw new InvalidOperationException("BillShipEnumCondition applied to incompatible condition.");
            }

            this.condition = condition;

            shipBillField.LoadEnumType(typeof(BillShipAddressOperator));
            shipBillField.SetSelectedValue(billShipAddressCondition.AddressOperator);

            statusField.LoadEnumType(typeof(EnumEqualityOperator));
            statusField.SetSelectedValue(condition.Operator);

            comboBox.DisplayMember = "Name";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = condition.ValueChoices;
            comboBox.SelectedValue = condition.Value;

            // Setup the CheckedListBox now
            listEditor.SetChoices(condition.ValueChoices);
            listEditor.SetSelectedValues(condition.SelectedValues ?? Enumerable.Empty<T1>());

			// If combo box did not get a selected value but we have choices, select first
	        if (comboBox.SelectedValue == null && comboBox.Items.Count > 0)
	        {
				comboBox.SelectedIndex = 0;
	        }

			SizeComboBox();
            InitializeLayout(condition.Operator);
            statusField.AddValueChanged(new EventHandler(OnOperatorChanged));
            shipBillField.AddValueChanged(new EventHandler(OnOperatorChanged));

            // To handle the case where the user changes the criteria, but then moves then mouse to another field (such as a "from"),
            // and doesn't leave the criteria, but does then hit "apply", the new value isn't applied...because LEAVE didn't get called.
            // So here, we handle the case of him leaving the criteria (moving the mouse elsewhere) but actually first push the change so it
            // gets applied when the later event fires (apply button click)
            comboBox.SelectedValueChanged += OnChanged;
        }

        /// <summary>
        /// Update the combo drop down width
        /// </summary>
        private void SizeComboBox()
        {
            int minWidth = 100;

            using (Graphics g = CreateGraphics())
            {
                foreach (ValueChoice<T1> choice in comboBox.Items)
                {
                    int width = (int)g.MeasureString(choice.Name, Font).Width;
                    if (width > minWidth)
                    {
                        minWidth = width;
                    }
                }
            }

            comboBox.Width = minWidth + SystemInformation.VerticalScrollBarWidth + 5;
        }

        /// <summary>
        /// Initialize the layout of the condition
        /// </summary>
        private void InitializeLayout(EnumEqualityOperator op)
        {
            BillShipAddressOperator addressOperator = (BillShipAddressOperator) shipBillField.GetSelectedValue();
            statusField.Visible = !IsAddressOperator(addressOperator);
            statusField.Left = shipBillField.Right + 3;

            if (!statusField.Visible)
            {
                Width = statusField.Left;
                comboBox.Visible = false;
                listEditor.Visible = false;
            }
            else if(op == EnumEqualityOperator.Equal || op == EnumEqualityOperator.NotEqual)
            {
                ShowEditor(comboBox, listEditor);
            }
            else
            {
                ShowEditor(listEditor, comboBox);
            }
        }

        /// <summary>
        /// Indicates if we are just comparing bill to ship addresses
        /// </summary>
        private static bool IsAddressOperator(BillShipAddressOperator addressOperator)
        {
            return addressOperator == BillShipAddressOperator.ShipBillEqual ||
                addressOperator == BillShipAddressOperator.ShipBillNotEqual;
        }

        /// <summary>
        /// Show the specified editor control
        /// </summary>
        private void ShowEditor(Control controlToShow, Control controlToHide)
        {
            controlToHide.Visible = false;

            controlToShow.Visible = true;
            controlToShow.Left = statusField.Right + 5;
            Width = controlToShow.Right + 2;
        }

        /// <summary>
        /// The value of one of the comparison fields has changed
        /// </summary>
        private void OnOperatorChanged(object sender, EventArgs e)
        {
            EnumEqualityOperator op = (EnumEqualityOperator) statusField.GetSelectedValue();
            condition.Operator = op;

            BillShipAddressOperator addressOperator = (BillShipAddressOperator) shipBillField.GetSelectedValue();
            ((IValueEditorHost) condition).AddressOperator = addressOperator;

            InitializeLayout(op);
            ValidateChildren(ValidationConstraints.Visible);

            OnValueChanged();
        }

        /// <summary>
        /// Changed the selected enum value
        /// </summary>
        private void OnChanged(object sender, EventArgs e)
        {
            OnValueChanged();
        }

        /// <summary>
        /// Validating the control
        /// </summary>
        private void OnValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Save the value to the condition.  This is a workaround for the situation where the user clicks the tree while
            // he is still editing - the drop box would lose its validity and not update the condition
            if (comboBox.SelectedValue != null)
            {
                condition.Value = (T1) comboBox.SelectedValue;
            }

            condition.SelectedValues = listEditor.GetSelectedValues();
        }
    }
}
