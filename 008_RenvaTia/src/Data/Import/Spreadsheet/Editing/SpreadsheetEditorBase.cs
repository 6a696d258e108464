using System;
using System.Windows.Forms;

namespace RenvaTia.Data.Import.Spreadsheet.Editing
{
    /// <summary>
    /// Base control for editing spreadsheet import settings
    /// </summary>
    public partial class SpreadsheetEditorBase : UserControl
    {
        /// <summary>
        /// Occurs when a setting on the control changes
        /// </summary>
        public event EventHandler SettingChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public SpreadsheetEditorBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises the SettingChanged event
        /// </summary>
        protected void RaiseSettingChanged()
        {
            if (SettingChanged != null)
            {
                SettingChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Allows the control to save its data to the given settings
        /// </summary>
        public virtual bool TrySave(XmlSerializerBase settings, bool runValidation)
        {
            return true;
        }
    }
}
