using System;
using System.Windows.Forms;
using log4net;
using RenvaTia.Settings;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Control for editing the shipment date cutoff
    /// </summary>
    public partial class ShipmentDateCutoffEditor : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentDateCutoffEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get or set whether the value of the shipment date cutoff
        /// </summary>
        public ShipmentDateCutoff Value
        {
            get => new ShipmentDateCutoff(shipmentDateCutoffCheckBox.Checked, shipmentDateCutoffTimePicker.Value.TimeOfDay);
            set
            {
                shipmentDateCutoffCheckBox.Checked = value.Enabled;
                shipmentDateCutoffTimePicker.Enabled = shipmentDateCutoffCheckBox.Checked;
                shipmentDateCutoffTimePicker.Value = new DateTime(2000, 1, 1).Add(value.CutoffTime);
            }
        }

        /// <summary>
        /// Enable the time picker only when the cutoff is enabled
        /// </summary>
        private void OnShipmentDateCutoffCheckBoxCheckChanged(object sender, EventArgs e)
        {
            shipmentDateCutoffTimePicker.Enabled = shipmentDateCutoffCheckBox.Checked;
        }

        /// <summary>
        /// Dispose the controls resources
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
