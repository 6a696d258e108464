using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Scope in which the values of several items are applied to the editing controls (using (new ControlUpdateScope()) {...}):
    /// the multi-value controls take the first value of the scope and turn multi-valued on a differing one; the
    /// BindingHelper Apply* calls set a control's value directly through the scope, leaving its multi-value state as it is
    /// </summary>
    public sealed partial class ControlUpdateScope : IDisposable
    {
        [ThreadStatic]
        private static ControlUpdateScope executor;

        private readonly ControlUpdateScope outer;

        private readonly Dictionary<Control, object> firstValues = new Dictionary<Control, object>();

        /// <summary>
        /// Open the scope on this thread (scopes nest: disposing restores the outer one)
        /// </summary>
        public ControlUpdateScope()
        {
            outer = executor;
            executor = this;
        }

        /// <summary>
        /// The innermost open scope of this thread, or null outside any scope
        /// </summary>
        public static ControlUpdateScope Executor => executor;

        /// <summary>
        /// Note the value applied to the control: true when it is the control's first value in the scope, else false
        /// with whether it equals that first value
        /// </summary>
        public bool IsFirstValue(Control control, object value, out bool sameAsFirst)
        {
            if (firstValues.TryGetValue(control, out object first))
            {
                sameAsFirst = Equals(first, value);
                return false;
            }

            firstValues.Add(control, value);
            sameAsFirst = true;
            return true;
        }

        /// <summary>
        /// Set the text of the control; a text box standing for several values keeps doing so
        /// </summary>
        public void SafeSetText(Control control, string value)
        {
            EnhancedTextBox textBox = control as EnhancedTextBox;
            bool multiValued = textBox?.IsMultiValued ?? false;

            control.Text = value;

            if (textBox != null)
            {
                textBox.IsMultiValued = multiValued;
            }
        }

        /// <summary>
        /// Choose the value in the drop-down (a multi-value drop-down's state is left as it is)
        /// </summary>
        public void SafeSetValue(ComboBox comboBox, object value)
        {
            comboBox.SelectedValue = value;
        }

        /// <summary>
        /// Set the date (a selector standing for several dates keeps doing so)
        /// </summary>
        public void SafeSetValue(DateSelector dateSelector, DateTime value)
        {
            bool multiValued = dateSelector.MultiValued;

            dateSelector.Value = value;
            dateSelector.MultiValued = multiValued;
        }

        /// <summary>
        /// Set the amount (a box standing for several amounts keeps doing so)
        /// </summary>
        public void SafeSetValue(NumericInput numericInput, decimal value)
        {
            bool multiValued = numericInput.IsMultiValued;

            numericInput.Amount = value;
            numericInput.IsMultiValued = multiValued;
        }

        /// <summary>
        /// Set the checked state of the check box
        /// </summary>
        public void SafeSetChecked(CheckBox checkBox, bool value)
        {
            checkBox.Checked = value;
        }

        /// <summary>
        /// Close the scope
        /// </summary>
        public void Dispose()
        {
            executor = outer;
        }
    }
}
