/*
 * Shows whether a store is linked to an Amazon carrier account and opens an authorization dialog
 * to link or manage it. LoadStore must run before the button is used, because the click handler
 * and display update read the saved store. The click handler passes an account finder into the
 * login dialog and refreshes the button text when the finder reports completion.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// User control for linking and managing the Amazon account of a store
    /// </summary>
    [ToolboxItem(true)]
    public partial class SfpAccountPanel : UserControl
    {
        private StoreEntity store;

        public SfpAccountPanel()
        {
            InitializeComponent();
        }

        // Set the store to edit
        public void LoadStore(RenvaTia.Stores.Platforms.Amazon.AmazonOrder api, StoreEntity store)
        {
            ArgumentGuard.EnsureArgumentIsNotNull(api, "api");
            ArgumentGuard.EnsureArgumentIsNotNull(store, "store");

            this.store = store;

            UpdateAccountDisplay();
        }

        /// <summary>
        /// Ensure the given value is provided
        /// </summary>
        public void ValidateStore(RenvaTia.Stores.Platforms.Amazon.AmazonOrder api)
        {
            ArgumentGuard.EnsureArgumentIsNotNull(api, "api");
        }

        /// <summary>
        /// Manage the users Amazon account
        /// </summary>
        private void OnManageAccount(object sender, EventArgs e)
        {
            ArgumentGuard.EnsureArgumentIsNotNull(store, "store");

            using (var lifetimeScope = ApplicationCore.ApplicationContainer.BeginScope())
            {
                ICarrierAccountFinder dialog = lifetimeScope.Resolve<ICarrierAccountFinder>();

                // The same finder instance is handed to the dialog, so both work on the account
                // loaded below.
                IAmazonAuthorizationDialog amazonLoginDialog = lifetimeScope.Resolve<IAmazonAuthorizationDialog>(TypedParameter.From<ICarrierAccountFinder>(dialog));

                dialog.LoadAccount(store);
                // Registered before ShowDialog, which blocks; this callback is what closes the
                // dialog after a refresh.
                dialog.RefreshCompleted(() =>
                {
                    UpdateAccountDisplay();
                    amazonLoginDialog.Close();
                });

                amazonLoginDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Update the display to reflect reality
        /// </summary>
        private void UpdateAccountDisplay()
        {
            // An unset or whitespace-only carrier ID, such as "  ", means unlinked and shows the
            // link prompt.
            onAmazonManageAccount.Text = StringUtility.IsNullOrWhiteSpace(store.PlatformAmazonCarrierID) ? "Link to Amazon Account" : "Manage Amazon Account";
        }
    }
}
