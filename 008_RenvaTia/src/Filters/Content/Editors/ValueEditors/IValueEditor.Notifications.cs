using System;
using System.Windows.Forms;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// The names under which the value editors and the condition editor reach the base's notifications and error display
    /// </summary>
    public partial class IValueEditor
    {
        /// <summary>
        /// Add a handler raised when the value changes
        /// </summary>
        public void AddValueChanged(EventHandler handler) => ValueChanged += handler;

        /// <summary>
        /// Remove a handler raised when the value changes
        /// </summary>
        public void RemoveValueChanged(EventHandler handler) => ValueChanged -= handler;

        /// <summary>
        /// The user finished editing a value
        /// </summary>
        protected void OnEditingFinished() => OnValueChanged();

        /// <summary>
        /// The user committed a choice
        /// </summary>
        protected void OnChangeCommitted() => OnValueChanged();

        /// <summary>
        /// The condition's settings changed
        /// </summary>
        protected void DoNotifySettingsChanged() => OnValueChanged();

        /// <summary>
        /// A value changed while the user is still editing
        /// </summary>
        protected void RaiseUpdatePending() => OnValueChanged();

        /// <summary>
        /// Show a validation error beside the control
        /// </summary>
        protected void ShowValidationError(Control control, string message) => ShowError(control, message);

        /// <summary>
        /// Show a validation error beside the control
        /// </summary>
        protected void SetValidationError(Control control, string message) => ShowError(control, message);

        /// <summary>
        /// Clear the validation error of the control
        /// </summary>
        protected void ClearValidationError(Control control) => ClearError(control);
    }
}
