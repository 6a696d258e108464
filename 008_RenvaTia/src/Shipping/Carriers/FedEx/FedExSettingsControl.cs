using System.Windows.Forms;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The FedEx page of the shipping settings (the common settings of a shipment type): its accounts
    /// </summary>
    public class FedExSettingsControl : RenvaTia.Shipping.Settings.ShipmentSettingsControl
    {
        readonly FedExAccountsControl accountsControl = new FedExAccountsControl { Dock = DockStyle.Fill };

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExSettingsControl()
        {
            Controls.Add(accountsControl);
        }

        /// <summary>
        /// Show the accounts once the settings are loaded
        /// </summary>
        public override void OnSettingsLoaded()
        {
            base.OnSettingsLoaded();
            accountsControl.RefreshAccounts();
        }
    }
}
