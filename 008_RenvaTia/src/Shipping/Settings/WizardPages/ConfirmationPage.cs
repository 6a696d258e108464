using System.Windows.Forms;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Settings.WizardPages
{
    /// <summary>
    /// Carrier setup wizard's last page: tells that the carrier is ready (the wizard saves on its Finish)
    /// </summary>
    public class ConfirmationPage : WizardPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmationPage(ShipmentType2 shipmentType)
        {
            Title = "Setup Complete";
            Description = shipmentType.ShipmentTypeName + " is ready to use.";
            Controls.Add(new Label { Text = "Press Finish to save the settings and start shipping with " + shipmentType.ShipmentTypeName + ".", AutoSize = true, Left = 20, Top = 20 });
        }
    }
}
