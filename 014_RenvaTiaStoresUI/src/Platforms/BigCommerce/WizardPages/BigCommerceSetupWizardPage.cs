/*
 * A BigCommerce store setup page that hosts an account panel and a store settings panel, both
 * bound to the store entity the wizard holds. On stepping into the page, the store is loaded into
 * both panels. On stepping next, the account panel checks the store and the store panel saves its
 * settings into it. If either returns false, the wizard stays on this page.
 */
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce.WizardPages
{
    /// <summary>
    /// BigCommerce WizardPage implementation
    /// </summary>
    [StoreTypeRegistration(typeof(WizardPage), StoreTypeCode.BigCommerce)]
    [Ordering(typeof(WizardPage), 2)]
    public partial class BigCommerceSetupWizardPage : StoreWizardPageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceSetupWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Page moving next
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            BigCommerceStoreEntity store = GetStore<BigCommerceStoreEntity>();

            if (!accountSettingsControl.IsStoreAvailable(store))
            {
                // Pointing NextPage back at this page keeps the wizard here instead of advancing.
                e.NextPage = this;
            }

            // This runs even when the account check has failed, so the store panel still gets to
            // write its settings and report its own result.
            if (!storeSettingsControl.SaveToStore(store))
            {
                e.NextPage = this;
            }
        }

        /// <summary>
        /// Stepping into the page
        /// </summary>
        private void OnSteppingNext(object sender, WizardSteppedEventArgs e)
        {
            BigCommerceStoreEntity store = GetStore<BigCommerceStoreEntity>();

            accountSettingsControl.OnStoreSelected(store);
            storeSettingsControl.LoadStore(store);
        }
    }
}
