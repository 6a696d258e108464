using System;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Wizard for setting up shipping
    /// </summary>
    public partial class ShippingSettingsWizard : WizardForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingSettingsWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The print example page is being left
        /// </summary>
        private void OnPageChanging(object sender, WizardCommitEventArgs e)
        {
            OnCheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// The print example option has changed
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
