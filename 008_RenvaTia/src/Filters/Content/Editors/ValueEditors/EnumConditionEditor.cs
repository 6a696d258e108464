using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;
using EnumEqualityOperator = RenvaTia.Filters.Content.Conditions.EnumEqualityOperator;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Allows the user to select a equality comparison and value
    /// </summary>
    public partial class EnumConditionEditor<T> : IValueEditor where T : struct
    {
        // Condition being edited
        EnumCondition<T> enumCondition;

        /// <summary>
        /// Constructor
        /// </summary>
        public EnumConditionEditor(EnumCondition<T> condition)
        {
            InitializeComponent();

            enumCondition = condition;

            // operators in a friendly way
            comboOperator.LoadEnumType(typeof(EnumEqualityOperator));

            // Set the correct operator
            comboOperator.SetSelectedValue(condition.Operator);

            // Initialize combobox
            comboValue.DisplayMember = "Name";
            comboValue.ValueMember = "Value";
            comboValue.DataSource = condition.ValueChoices;
            comboValue.SelectedValue = condition.Value;
            
            multiEditor.SetChoices(condition.ValueChoices);
            multiEditor.SetSelectedValues(condition.SelectedValues ?? Enumerable.Empty<T>());

            // if the value is null, select the first one
            if (comboValue.SelectedValue == null && comboValue.Items.Count > 0)
            {
                comboValue.SelectedIndex = 0;
            }

            SetComboWidth();

            // update to show the right control
            UpdateValueControlLocation(condition.Operator);

            comboValue.SelectedValueChanged += OnConditionSelectedValueChanged;
        }

        /// <summary>
        /// Adjust the width of the value combo to best fit the choices
        /// </summary>
        void SetComboWidth()
        {
            const int minimum = 100;
            int width = minimum;

            using (Graphics graphics = CreateGraphics())
            {
                foreach (ValueChoice<T> valueChoice in comboValue.Items)
                {
                    int len = (int)graphics.MeasureString(valueChoice.Name, Font).Width;
                    if (len > width)
                    {
                        width = len;
                    }
                }
            }

            const int arbitraryExtraWidth = 5;
            comboValue.Width = width + SystemInformation.VerticalScrollBarWidth + arbitraryExtraWidth;
        }

        /// <summary>
        /// Changed the visibily of the value editing control
        /// </summary>
        private void UpdateValueControlLocation(EnumEqualityOperator op)
        {
            if (op == EnumEqualityOperator.Equal || op == EnumEqualityOperator.NotEqual)
            {
                ShowValueControl(comboValue, multiEditor);
            }
            else
            {
                ShowValueControl(multiEditor, comboValue);
            }
        }

        /// <summary>
        /// Make the controls show based on which one is visible
        /// </summary>
        private void ShowValueControl(Control controlVisible, Control controlInvisible)
        {
            controlInvisible.Visible = false;

            controlVisible.Visible = true;
            controlVisible.Left = comboOperator.Right + 5;

            Width = controlVisible.Right + 2;
        }

        /// <summary>
        /// Operator changed
        /// </summary>
        private void OnChangeOperator(object sender, EventArgs e)
        {
            EnumEqualityOperator op = (EnumEqualityOperator)comboOperator.GetSelectedValue();
            enumCondition.Operator = op;

            UpdateValueControlLocation(op);

            RaiseUpdatePending();
        }

        /// <summary>
        /// Value selection changed
        /// </summary>
        void OnConditionSelectedValueChanged(object sender, EventArgs e)
        {
            RaiseUpdatePending();
        }

        /// <summary>
        /// Reset for when the control is being unloaded
        /// </summary>
        private void OnValidating(object sender, CancelEventArgs e)
        {
            if (comboValue.SelectedValue != null)
            {
                enumCondition.Value = (T) comboValue.SelectedValue;
            }

            enumCondition.SelectedValues = multiEditor.GetSelectedValues();
        }
    }
}
