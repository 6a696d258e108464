using System;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Extension class for safe multi-valued control templating operations.
    /// </summary>
    public static class BindingHelper
    {
        /// <summary>
        /// Text shown in place of a value
        /// </summary>
        public static string PlaceholderText => MultiValueText;

        /// <summary>
        /// Color used for disabled text
        /// </summary>
        public static Color DisabledTextColor => SystemColors.GrayText;

        /// <summary>
        /// If not a multi-value, applies logic and directly performs the actionToPerform with the Text
        /// </summary>
        public static void WhenNotEmpty(this EnhancedTextBox textBox, Action<string> actionToPerform)
        {
            if (textBox.IsMultiValued)
            {
                return;
            }

            actionToPerform(textBox.Text);
        }

        /// <summary>
        /// If not a multi-value, applies logic and directly performs the actionToPerform with the Text
        /// </summary>
        public static void WhenSingleText(this ShipmentTypeComboBox comboBox, Action<string> actionToPerform)
        {
            if (comboBox.MultiValued)
            {
                return;
            }

            actionToPerform(comboBox.Text);
        }

        /// <summary>
        /// If not a multi-value, applies logic and directly performs the actionToPerform
        /// </summary>
        public static void WhenSelectedValue(this ShipmentTypeComboBox comboBox, Action<object> actionToPerform)
        {
            if (comboBox.MultiValued || comboBox.SelectedValue == null)
            {
                return;
            }

            actionToPerform(comboBox.SelectedValue);
        }

        /// <summary>
        /// If not a multi-value control, retrieves the Checked value and apply logic through the actionToPerform
        /// Note: This CheckBox can not use the Multi-value class as it uses the Indeterminate state,
        /// not a simple MultiValued property like the other controls.
        /// </summary>
        public static void WhenNotIndeterminate(this CheckBox checkBox, Action<bool> actionToPerform)
        {
            if (checkBox.CheckState == CheckState.Indeterminate)
            {
                return;
            }

            actionToPerform(checkBox.Checked);
        }

        /// <summary>
        /// If not a multi-value, applies logic and directly performs the actionToPerform with the Value
        /// </summary>
        public static void WhenSingleDate(this DateSelector dateSelector, Action<DateTime> actionToPerform)
        {
            if (dateSelector.MultiValued)
            {
                return;
            }

            actionToPerform(dateSelector.Value);
        }

        /// <summary>
        /// If not a multi-value, applies logic and directly performs the actionToPerform with the Weight
        /// </summary>
        public static void WhenSingleWeight(this WeightInput weightInput, Action<double> actionToPerform)
        {
            if (weightInput.MultiValued)
            {
                return;
            }

            actionToPerform(weightInput.Weight);
        }

        /// <summary>
        /// If not a multi-value, applies logic and directly performs the actionToPerform
        /// </summary>
        public static void WhenSingleAmount(this NumericInput numericInput, Action<decimal> actionToPerform)
        {
            if (numericInput.IsMultiValued)
            {
                return;
            }

            actionToPerform(numericInput.Amount);
        }

        /// <summary>
        /// If the cue is not shown, applies logic and directly performs the actionToPerform with the Text
        /// </summary>
        public static void WhenSingleTokenText(this TokenTextBox tokenTextBox, Action<string> actionToPerform)
        {
            if (tokenTextBox.IsCueShown)
            {
                return;
            }

            actionToPerform(tokenTextBox.Text);
        }

        /// <summary>
        /// Sets the Text without invoking the multi-value logic
        /// </summary>
        public static void ApplyText(this EnhancedTextBox textBox, string value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            ControlUpdateScope.Executor.SafeSetText(textBox, value);
        }

        /// <summary>
        /// Sets the Text without invoking the multi-value logic
        /// </summary>
        public static void ApplyValueText(this ShipmentTypeComboBox comboBox, string value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            ControlUpdateScope.Executor.SafeSetText(comboBox, value);
        }

        /// <summary>
        /// Sets the selected value without invoking the multi-value logic
        /// </summary>
        public static void ApplyValueObject(this ShipmentTypeComboBox comboBox, object value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            ControlUpdateScope.Executor.SafeSetValue(comboBox, value);
        }

        /// <summary>
        /// Sets the Checked state without invoking the super smart CheckBox.Checked multi-value logic
        /// </summary>
        public static void ApplyChecked(this CheckBox checkBox, bool value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            ControlUpdateScope.Executor.SafeSetChecked(checkBox, value);
        }

        /// <summary>
        /// Sets the Value without invoking the multi-value logic
        /// </summary>
        public static void ApplyDate(this DateSelector dateSelector, DateTime value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }
            
            ControlUpdateScope.Executor.SafeSetValue(dateSelector, value);
        }

        /// <summary>
        /// Sets the Weight without invoking the multi-value logic
        /// </summary>
        public static void ApplyWeight(this WeightInput weightInput, double value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            ControlUpdateScope.Executor.SafeSetValue(weightInput, value);
        }

        /// <summary>
        /// Sets the Value without invoking the multi-value logic
        /// </summary>
        public static void ApplyAmount(this NumericInput numericInput, decimal value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            ControlUpdateScope.Executor.SafeSetValue(numericInput, value);
        }

        /// <summary>
        /// Sets the token Text without invoking the multi-value logic
        /// </summary>
        public static void ApplyTokenText(this TokenTextBox tokenTextBox, string value)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            ControlUpdateScope.Executor.SafeSetText(tokenTextBox, value);
        }

        private const string MultiValueText = "(Multiple Values)";

        private const string Error = "SetupForm(TemplateAction) was not created when attempting to perform a safe templating operation.";
    }
}
