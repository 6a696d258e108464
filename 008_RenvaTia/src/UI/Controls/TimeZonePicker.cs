using System;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Drop-down for selecting a time zone
    /// </summary>
    public partial class TimeZonePicker : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TimeZonePicker()
        {
            InitializeComponent();

            // Set the DisplayMember and ValueMember to "Id" in order to make the
            // Selected value both the Id and the selected time zone
            timeZoneComboBox.DataSource = TimeZoneInfo.GetSystemTimeZones();
            timeZoneComboBox.DisplayMember = "Id";
            timeZoneComboBox.ValueMember = "Id";
            timeZoneComboBox.SelectedValue = TimeZoneInfo.Local.Id;
        }

        /// <summary>
        /// Selected time zone
        /// </summary>
        public TimeZoneInfo SelectedTimeZone
        {
            get => timeZoneComboBox.SelectedItem as TimeZoneInfo;
            set
            {
                if (value != null)
                {
                    timeZoneComboBox.SelectedValue = value.Id;
                }
            }
        }

        /// <summary>
        /// Component has been disposed
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
