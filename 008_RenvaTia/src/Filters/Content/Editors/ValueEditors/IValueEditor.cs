using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Filters.Controls;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// The base class used for value editors
    /// </summary>
    [ToolboxItem(false)]
    public partial class IValueEditor : UserControl
    {
        ErrorProvider errorProvider;
        
        /// <summary>
        /// Constant to use if inheritors have drop-downs, so we line up 
        /// </summary>
        protected const int defaultControlHeight = 18;

        EventHandler onValueChanged = null;

        /// <summary>
        /// OnValueChanged event
        /// </summary>
        public event EventHandler ValueChanged
        {
            add { onValueChanged += value; }
            remove { onValueChanged -= value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public IValueEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Find error provider from parent
        /// </summary>
        private ErrorProvider FindErrorProvider()
        {
            if (errorProvider != null) return errorProvider;

            for (Control control = Parent; control != null; control = control.Parent)
            {
                ConditionGroupPanel groupPanel = control as ConditionGroupPanel;
                if (groupPanel != null)
                {
                    errorProvider = groupPanel.ErrorIndicator;
                    return errorProvider;
                }
            }

            return null;
        }

        /// <summary>
        /// Show an error message
        /// </summary>
        public void ShowError(Control control, string message)
        {
            FindErrorProvider();

            if (errorProvider != null)
            {
                errorProvider.SetError(control, message);
            }
        }

        /// <summary>
        /// Clear an error message
        /// </summary>
        public void ClearError(Control control)
        {
            ShowError(control, null);
        }

        /// <summary>
        /// Notify listeners that a value has changed
        /// </summary>
        protected void OnValueChanged()
        {
            if (onValueChanged != null)
            {
                onValueChanged(this, EventArgs.Empty);
            }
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
    }
}
