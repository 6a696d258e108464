/*
 * Builds a fixed-size confirmation box whose Void button closes it with OK and whose Cancel button
 * closes it with Cancel, so the caller reads the ShowDialog result to decide whether to void.
 */
using System.Windows.Forms;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Asks whether the selected processed shipments are to be voided
    /// </summary>
    public class VoidShipmentsDlg : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VoidShipmentsDlg()
        {
            // Setting DialogResult on each button makes a click close the modal form with that
            // result, without any click handler.
            Button voidButton = new Button { Text = "Void", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(150, 60) };
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(235, 60) };

            Controls.Add(new Label { Text = "Void the selected processed shipments?", AutoSize = true, Location = new System.Drawing.Point(12, 20) });
            Controls.Add(voidButton);
            Controls.Add(cancelButton);
            AcceptButton = voidButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(320, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Void Shipments";
        }
    }
}
