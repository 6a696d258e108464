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
        /// Perform the action with the check box's state each time it changes
        /// </summary>
        public static void BindChecked(CheckBox checkBox, Action<bool> actionToPerform) =>
            checkBox.CheckedChanged += (s, e) => actionToPerform(checkBox.Checked);

        /// <summary>
        /// Perform the action with the control's text each time it changes
        /// </summary>
        public static void BindText(Control control, Action<string> actionToPerform) =>
            control.TextChanged += (s, e) => actionToPerform(control.Text);

        /// <summary>
        /// Show the value in the check box
        /// </summary>
        public static void SetChecked(CheckBox checkBox, bool value) => checkBox.Checked = value;

        /// <summary>
        /// Show the text in the control
        /// </summary>
        public static void SetText(Control control, string value) => control.Text = value ?? string.Empty;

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

        /// <summary>
        /// Apply one item's text within a ControlUpdateScope: the first text is shown, a differing one makes the box multi-valued
        /// </summary>
        public static void ApplyMultiText(EnhancedTextBox textBox, string value) =>
            ApplyMulti(textBox, value, () => textBox.Text = value, () => textBox.Text = string.Empty, multiValued => textBox.IsMultiValued = multiValued);

        /// <summary>
        /// Apply one item's token text within a ControlUpdateScope (a differing one shows the multi-value cue)
        /// </summary>
        public static void ApplyMultiToken(TokenTextBox tokenTextBox, string value) =>
            ApplyMulti(tokenTextBox, value, () => tokenTextBox.Text = value, () => { }, multiValued => tokenTextBox.IsCueShown = multiValued);

        /// <summary>
        /// Apply one item's value to the drop-down within a ControlUpdateScope
        /// </summary>
        public static void ApplyMultiValue(ShipmentTypeComboBox comboBox, object value) => comboBox.ApplyMultiValue(value);

        /// <summary>
        /// Apply one item's text to the drop-down within a ControlUpdateScope (a differing one makes it multi-valued)
        /// </summary>
        public static void ApplyMultiComboText(ShipmentTypeComboBox comboBox, string value) =>
            ApplyMulti(comboBox, value, () => comboBox.Text = value, () => { }, multiValued => comboBox.MultiValued = multiValued);

        /// <summary>
        /// Apply one item's checked state within a ControlUpdateScope: a differing one makes the check box indeterminate
        /// </summary>
        public static void ApplyMultiCheck(CheckBox checkBox, bool value) =>
            ApplyMulti(checkBox, value, () => checkBox.Checked = value, () => checkBox.CheckState = CheckState.Indeterminate, multiValued => { });

        /// <summary>
        /// Apply one item's date within a ControlUpdateScope
        /// </summary>
        public static void ApplyMultiDate(DateSelector dateSelector, DateTime value) =>
            ApplyMulti(dateSelector, value, () => dateSelector.Value = value, () => { }, multiValued => dateSelector.MultiValued = multiValued);

        /// <summary>
        /// Apply one item's weight within a ControlUpdateScope
        /// </summary>
        public static void ApplyMultiWeight(WeightInput weightInput, double value) => weightInput.SetMultiValued(value);

        /// <summary>
        /// Apply one item's amount within a ControlUpdateScope
        /// </summary>
        public static void ApplyMultiAmount(NumericInput numericInput, decimal value) =>
            ApplyMulti(numericInput, value, () => numericInput.Amount = value, () => numericInput.Text = string.Empty, multiValued => numericInput.IsMultiValued = multiValued);

        /// <summary>
        /// Hand the text to the action, unless the box stands for several texts
        /// </summary>
        public static void ReadMultiText(EnhancedTextBox textBox, Action<string> actionToPerform) => textBox.WhenNotEmpty(actionToPerform);

        /// <summary>
        /// Hand the token text to the action, unless the box stands for several texts
        /// </summary>
        public static void ReadMultiToken(TokenTextBox tokenTextBox, Action<string> actionToPerform) => tokenTextBox.WhenSingleTokenText(actionToPerform);

        /// <summary>
        /// Hand the chosen value to the action, unless the drop-down stands for several values or nothing is chosen
        /// </summary>
        public static void ReadMultiValue(ShipmentTypeComboBox comboBox, Action<object> actionToPerform) => comboBox.ReadMultiValue(actionToPerform);

        /// <summary>
        /// Hand the drop-down's text to the action, unless it stands for several values
        /// </summary>
        public static void ReadMultiComboText(ShipmentTypeComboBox comboBox, Action<string> actionToPerform) => comboBox.WhenSingleText(actionToPerform);

        /// <summary>
        /// Hand the checked state to the action, unless the check box is indeterminate
        /// </summary>
        public static void ReadMultiCheck(CheckBox checkBox, Action<bool> actionToPerform) => checkBox.WhenNotIndeterminate(actionToPerform);

        /// <summary>
        /// Hand the date to the action, unless the selector stands for several dates
        /// </summary>
        public static void ReadMultiDate(DateSelector dateSelector, Action<DateTime> actionToPerform) => dateSelector.WhenSingleDate(actionToPerform);

        /// <summary>
        /// Hand the weight to the action, unless the box stands for several weights
        /// </summary>
        public static void ReadMultiWeight(WeightInput weightInput, Action<double> actionToPerform) => weightInput.ReadMultiValue(actionToPerform);

        /// <summary>
        /// Hand the amount to the action, unless the box stands for several amounts
        /// </summary>
        public static void ReadMultiAmount(NumericInput numericInput, Action<decimal> actionToPerform) => numericInput.WhenSingleAmount(actionToPerform);

        /// <summary>
        /// The first value of the scope is set and the control is single-valued; a differing value later clears it and makes it multi-valued
        /// </summary>
        private static void ApplyMulti(Control control, object value, Action setValue, Action clearValue, Action<bool> setMultiValued)
        {
            if (ControlUpdateScope.Executor == null)
            {
                throw new InvalidOperationException(Error);
            }

            if (ControlUpdateScope.Executor.IsFirstValue(control, value, out bool sameAsFirst))
            {
                setValue();
                setMultiValued(false);
            }
            else if (!sameAsFirst)
            {
                clearValue();
                setMultiValued(true);
            }
        }

        private const string MultiValueText = "(Multiple Values)";

        private const string Error = "SetupForm(TemplateAction) was not created when attempting to perform a safe templating operation.";
    }
}
