/*
 * Shows one USPS account's description, contract type and balance, and lets the user edit it or
 * open account web pages. LoadAccount must run first: it stores the account in a field that every
 * later handler reads, fills the labels, hides links for one reseller type and fetches the balance
 * with retries. A successful edit reloads the same entity and sets a flag the host reads through
 * GetAccountChanged.
 */
using System;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.Contracts;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// User control for configuring a USPS account.  Can be used for getting a balance as well.
    /// </summary>
    public partial class UspsAccountControl : UserControl
    {
        /// <summary>
        /// Set by LoadAccount and read by the balance fetch and every click handler.
        /// </summary>
        UspsAccountEntity uspsAccount;
        /// <summary>
        /// Stays null until a balance request succeeds; a failed refresh keeps the previous value.
        /// </summary>
        decimal? balance = null;
        bool accountModified = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAccountControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the given account
        /// </summary>
        public void LoadAccount(UspsAccountEntity uspsAccount)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.uspsAccount = uspsAccount;

            labelUsername.Text = uspsAccount.Description;

            labelContract.Text = EnumDescriptions.GetDescription((UspsContractType) uspsAccount.ContractType);

            ApplyBrowserCustomization(uspsAccount);

            RefreshBalance();
        }

        /// <summary>
        /// Apply browser customizations
        /// </summary>
        private void ApplyBrowserCustomization(UspsAccountEntity account)
        {
            if (account.UspsReseller == (int) UspsResellerType.Express1)
            {
                labelLinksTitle.Visible = false;
                linkLabelCustomerSupport.Visible = false;
                linkLabelCreateAccount.Visible = false;

                // Shrinks the panel to end 4 pixels below the edit button and the control 4 pixels
                // below the panel. With the designer layout the button bottom is 23 + 23 = 46, so
                // the panel becomes 50 high with its bottom at 37 + 50 = 87, and the control
                // becomes 91 high; the PayPal link at y 99 then falls outside the panel.
                panelDetails.Height = buttonAdd.Bottom + 4;
                Height = panelDetails.Bottom + 4;
            }
        }

        /// <summary>
        /// Load the current balance of the account
        /// </summary>
        private void RefreshBalance()
        {
            string labelText;
            bool delay = false;

            // Up to five attempts, stopping at the first success. Only UspsException is caught, so
            // other exceptions reach the caller; after five failures the panel stays disabled and
            // the labels show the last error.
            for (int tries = 5; tries > 0; tries--)
            {
                try
                {
                    balance = new PostalApiRequest(new UspsAccountBalance(uspsAccount)).Value;
                    labelBalance.Text = StringUtility.FormatFriendlyCurrency(balance.Value);
                    // labelBalance is AutoSize, so its width follows the text; this keeps the
                    // button just after the amount.
                    buttonAdd.Left = labelBalance.Right;
                    
                    panelDetails.Enabled = true;

                    break;
                }
                catch (UspsException ex)
                {
                    delay = false;

                    // If it's a firewall-like issue, show that message
                    labelText = ex.Message;
                    // Messages with this marker get a reseller-specific text and a 3-second pause
                    // before the next attempt; other errors retry at once. Either way the error
                    // text replaces the username label.
                    if (ex.Message.Contains("HTTP"))
                    {
                        labelText = "HTTP" + UspsAccountRepository.GetResellerLabel((UspsResellerType) uspsAccount.UspsReseller) + "HTTP";
                        delay = true;
                    }

                    labelUsername.Text = labelText;
                    labelBalance.Text = "HTTP";
                    buttonAdd.Left = labelBalance.Right;

                    panelDetails.Enabled = false;

                    if (delay)
                    {
                        // Runs on the calling thread; five such failures add up to 15 seconds of
                        // waiting.
                        System.Threading.Thread.Sleep(3000);
                    }
                }
            }
        }

        /// <summary>
        /// Dispose the control, cleaning up components
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Indication if the account has been modified
        /// </summary>
        public bool GetAccountChanged()
        {
            // Only set to true after a successful edit; nothing in this class clears it.
            return accountModified;
        }

        /// <summary>
        /// Set whether the account has been modified
        /// </summary>
        private void SetAccountChanged(bool value)
        {
            accountModified = value;
        }
        
        /// <summary>
        /// Customer support was clicked
        /// </summary>
        private void OnCustomerSupport(object sender, EventArgs e)
        {
            EnterpriseUrlType(UrlType.HelpPage);
        }

        /// <summary>
        /// Create account was clicked
        /// </summary>
        private void OnCreateAccount(object sender, EventArgs e)
        {
            EnterpriseUrlType(UrlType.StoreAccount);
        }

        /// <summary>
        /// Pay by paypal was clicked
        /// </summary>
        private void OnPayPalPowered(object sender, EventArgs e)
        {
            EnterpriseUrlType(UrlType.StorePaymentMethods);
        }

        /// <summary>
        /// Enterprise link was clicked
        /// </summary>
        private void EnterpriseUrlType(UrlType type)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A UspsException from building or opening the URL is shown in an error box
                // instead of propagating.
                UspsApiClient apiClient = new UspsApiClient(ApplicationContainer.GetContainer(), (UspsResellerType) uspsAccount.UspsReseller);
                NetworkErrorClassifier.OpenUrl(apiClient.GetServiceUrl(uspsAccount, type), this);
            }
            catch (UspsException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// Edit link was clicked
        /// </summary>
        private void OnEditClick(object sender, EventArgs e)
            {
                try
                {
                // The dialog comes from its own scope, which is disposed once the dialog closes.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                        UspsAccountRegistrationForm dlg = lifetimeScope.Resolve<UspsAccountRegistrationForm>();
                        dlg.SetAccount(uspsAccount);

                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            // Reloads from the entity passed to SetAccount, refreshing the labels
                            // and fetching the balance again.
                            LoadAccount(uspsAccount);

                            SetAccountChanged(true);
                        }
                    }
                }
            catch (UspsException ex)
                {
                MessageHelper.ShowError(this, ex.Message);
            }
        }
    }
}
