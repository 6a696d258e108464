using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.PayPal.WizardPages
{
    /// <summary>
    /// Wizard page for the PayPal store's API credentials, entered in the store's connection control
    /// </summary>
    public class PayPalAccountPage : StoreSetupPageBase
    {
        readonly PayPalStoreControl credentials = new PayPalStoreControl { Dock = DockStyle.Fill };

        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalAccountPage()
        {
            Title = "PayPal Account";
            Description = "Enter the API credentials of your PayPal account.";
            Controls.Add(credentials);
            SteppingInto += (sender, e) => credentials.OnStoreSelected(GetStore<StoreEntity>());
            StepNext += OnStepNext;
        }

        /// <summary>
        /// Keep the credentials on the store; stay on the page while they are not valid
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            if (!credentials.IsStoreAvailable(GetStore<StoreEntity>()))
            {
                e.NextPage = this;
            }
        }
    }
}
