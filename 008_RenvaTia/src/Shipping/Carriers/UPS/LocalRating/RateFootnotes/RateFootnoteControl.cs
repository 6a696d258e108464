/*
 * Footnote control shown with rates, holding an instruction label and a link. Clicking the link
 * opens the UPS account edit form for this account, with the SurePost tab selected when it exists.
 * Once the dialog closes, the control clears the UPS account filters and the rating cache, then
 * invokes the rate context's refresh so rates are recomputed with any changed settings.
 */
using System;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes
{
    /// <summary>
    /// Footnote displayed when SurePost is selected
    /// </summary>
    public partial class RateFootnoteControl : RatingEditorBase
    {
        readonly RateContext rateContext;
        readonly UpsAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateFootnoteControl(RateContext rateContext, UpsAccountEntity account)
        {
            this.rateContext = rateContext;
            this.account = account;

            // Creates the label, icon and link, and subscribes the link's click to
            // OnManageUpsAccounts.
            InitializeComponent();
        }

        /// <summary>
        /// Open the ups account manager
        /// </summary>
        private void OnManageUpsAccounts(object sender, EventArgs e)
        {
            // The form is resolved in its own scope, so disposing the scope releases whatever the
            // container built for it.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                using (var configureAccounts = lifetimeScope
                    .Resolve<UpsAccountEditForm>(TypedParameter.From(account)))
                {
                    // Change tab selection if necessary
                    if (configureAccounts.SettingsTabs.TabPages.ContainsKey("tabSurePost"))
                    {
                        // Selecting the tab only when the key exists avoids a null selection on
                        // forms without a SurePost tab.
                        configureAccounts.SettingsTabs.SelectedTab = configureAccounts.SettingsTabs.TabPages["tabSurePost"];
                    }
                    // Modal, so the clearing and refresh below happen only after the user closes
                    // the form.
                    configureAccounts.ShowDialog(this);
                }
            }

            // The dialog result is not checked, so filters, cache and rates are reset even when
            // the user cancels.
            UpsAccountFilters.Clear();
            RatingCache.Instance.Clear();
            // The refresh runs after both clears so it cannot reuse stale cached rates.
            rateContext.RefreshAction.Invoke();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so the check avoids a
            // NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
