/*
 * Connects an eBay store to the wizard by getting an access token onto the store entity, then
 * checks that token against eBay when the user moves on. On entry, a store without a token gets
 * the login control; a store with one sees the legacy token panel in place of the login panel. A
 * token can also arrive through the manual authorization dialog, or on desktop from text typed
 * into the token box. The next-step handler stops on this page when no token is present or eBay
 * rejects it; otherwise it fills the store's name, email and address from the eBay user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using log4net;
using Selteza.Shared.UI;
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;
using RenvaTia.UI.Controls;
using RenvaTia.Stores.Platforms.Ebay.WebServices;
using RenvaTia.Stores.Platforms.Ebay.Tokens;
using RenvaTia.Stores.Management;
using RenvaTia.ApplicationCore;
using Selteza.Shared.Threading;
using RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Ebay.CoreExtensions;

namespace RenvaTia.Stores.Platforms.Ebay.WizardPages
{
    /// <summary>
    /// Initial wizard page responsible for token registration
    /// </summary>
    public class EbayAuthenticationPage : StoreSetupPageBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EbayAuthenticationPage));

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayAuthenticationPage()
        {
            InitializeComponent();

            // Only on desktop, for accounts that are not platform-only and have a non-blank app ID
            // override, the layout grows: the auth control goes from 31 to 60 high, the panel from
            // 81 to 100, and the expand label and link drop from y=56 to y=80 below the taller
            // control.
            if (AppContextAccessor.IsDesktop() && !EbayAccountHelper.IsPlatformOnlyAccount() && !string.IsNullOrWhiteSpace(EbayAccountHelper.GetAppIdOverride()))
            {
                eBayAuthControl.Size = new Size(411, 60);
                panelAuth.Size = new Size(479, 100);

                labelExpandToken.Location = new Point(8, 80);
                linkExpandToken.Location = new Point(402, 80);
            }
        }

        /// <summary>
        /// The wizard page is about to be displayed
        /// </summary>
        private void OnSteppingIntoPage(object sender, WizardCommitEventArgs e)
        {
            var store = GetStore<EbayStoreEntity>();

            // An empty token means the store is not yet authorized, so the login control is
            // prepared for it and the legacy panel keeps its designer default of hidden.
            if (store.EBayToken.Length == 0)
            {
                eBayAuthControl.SetupLogin(store);
                return;
            }

            panelAuth.Visible = false;

            // The legacy panel's designer position is y=137; moving it to the hidden auth panel's
            // top leaves no empty gap where the login controls were.
            panelLegacyAuthentication.Top = panelAuth.Top;
            panelLegacyAuthentication.Visible = true;
            panelLegacyAuthentication.LoadStore(store);
        }

        /// <summary>
        /// The login URL needs to be launched
        /// </summary>
        void OnLaunchInBrowser(object sender, EventArgs e)
        {
            // Disables both ways of starting authorization, the login control and the manual
            // "expand" link; the manual dialog path also calls this after storing its token.
            eBayAuthControl.Enabled = false;
            linkExpandToken.Enabled = false;
        }

        /// <summary>
        /// Show the dialog for authorizing access manually
        /// </summary>
        private void OnGetVerificationCode(object sender, EventArgs e)
        {
            EbayStoreEntity store = GetStore<EbayStoreEntity>();

            using (AuthorizationDialog dlg = new AuthorizationDialog())
            {
                try
                {
                    // Only an OK result copies the token, expiry and user name onto the store; a
                    // cancel leaves the store as it was.
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        EbayAccessToken token = dlg.Result;

                        store.EBayToken = token.TokenValue;
                        store.EBayTokenExpire = token.TokenExpiration;
                        store.EBayUserID = token.Username;

                        // Refreshes the login control so it shows the new token, then reuses the
                        // browser-launch handler to disable further authorization attempts.
                        eBayAuthControl.RefreshUI();

                        OnLaunchInBrowser(null, EventArgs.Empty);

                        MessageHelper.ShowMessage(this, EbayAppIdOverrideProvider.GetManualLegacyTokenMessage());
                    }
                }
                catch (EbayException ex)
                {
                    // Any EbayException raised while the dialog runs is reported and leaves the
                    // store's token fields unchanged.
                    MessageHelper.ShowError(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Stepping from the token request page to the next page
        /// </summary>
        private void OnStepNextFetchUserDetails(object sender, WizardMovingEventArgs e)
        {
            // On desktop, non-blank text in the token box replaces the store's token and user ID.
            // The expiry is set to three years from the moment Next is pressed.
            if (AppContextAccessor.IsDesktop() && !string.IsNullOrWhiteSpace(eBayAuthControl.TokenTextBox.Text))
            {
                EbayStoreEntity store = GetStore<EbayStoreEntity>();
                store.EBayToken = eBayAuthControl.TokenTextBox.Text;
                store.EBayTokenExpire = DateTime.Now.AddYears(3);
                store.EBayUserID = eBayAuthControl.TokenTextBox.Text;
            }

            // Throws InvalidCastException if this page is hosted by a wizard other than
            // StoreSetupLauncher.
            EbayStoreEntity wizardStore = (EbayStoreEntity) ((StoreSetupLauncher) Wizard).StoreBeingConfigured;

            if (wizardStore.EBayToken.Length == 0)
            {
                MessageHelper.ShowError(this, ActionPageStrings.NoValidTokenMessage);
                // SetPage(this) cancels the move and keeps the wizard on this page.
                e.SetPage(this);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The API client comes from a scope that is disposed at the end of the block,
                // releasing anything resolved with it.
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    EbayApiClient ebayWebClient = scope.Resolve<EbayApiClient>();

                    // Test the token and get information about the user based on that token.
                    EbayAccessToken ebayToken = EbayAccessToken.FromStore(wizardStore);
                    // This call both validates the token and returns the user; a rejected token
                    // surfaces as an EbayException, handled below.
                    UserType userType = ebayWebClient.GetUser(ebayToken);

                    // Update the store info
                    wizardStore.StoreName = userType.UserID;
                    wizardStore.Email = userType.Email;

                    AddressType registrationAddress = userType.RegistrationAddress;
                    // With no registration address, the store's address fields keep their current
                    // values. Each null part becomes "", so the entity never receives null.
                    if (registrationAddress != null)
                    {
                        wizardStore.Company = registrationAddress.CompanyName ?? "";
                        wizardStore.Street1 = registrationAddress.Street1 ?? "";
                        wizardStore.Street2 = registrationAddress.Street2 ?? "";
                        wizardStore.City = registrationAddress.CityName ?? "";
                        // The region text is normalized before storing, and a null result also
                        // becomes "".
                        wizardStore.StateProvCode = GeographyLookup.NormalizeRegion(registrationAddress.StateOrProvince) ?? "";
                        wizardStore.PostalCode = registrationAddress.PostalCode ?? "";
                        wizardStore.Phone = registrationAddress.Phone ?? "";
                    }
                }
            }
            catch (EbayException ex)
            {
                // Name or address fields assigned before the failure stay on the store while the
                // wizard remains on this page.
                MessageHelper.ShowError(this, ex.Message);
                e.SetPage(this);
                return;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer
        private System.ComponentModel.IContainer components;
        private Label stepTitleLabel;
        private Label labelExpandToken;
        private HyperlinkLabel linkExpandToken;
        /// <summary>
        /// Login control hosted inside panelAuth; its LaunchInBrowser event is wired to
        /// OnLaunchInBrowser.
        /// </summary>
        private EbayAuthorizePanel eBayAuthControl;
        private Panel panelAuth;
        /// <summary>
        /// Hidden by default and shown in panelAuth's place only when the store already has a
        /// token.
        /// </summary>
        private EbayTokenControl panelLegacyAuthentication;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.stepTitleLabel = new Label();
            this.labelExpandToken = new Label();
            this.linkExpandToken = new HyperlinkLabel();
            this.panelAuth = new Panel();
            this.eBayAuthControl = new EbayAuthorizePanel();
            this.panelLegacyAuthentication = new EbayTokenControl();
            this.panelAuth.SuspendLayout();
            this.SuspendLayout();
            // 
            // stepTitleLabel
            // 
            this.stepTitleLabel.Location = new System.Drawing.Point(25, 14);
            this.stepTitleLabel.Name = "stepTitleLabel";
            this.stepTitleLabel.Size = new System.Drawing.Size(528, 34);
            this.stepTitleLabel.TabIndex = 0;
            this.stepTitleLabel.Text = "You must grant RenvaTia access to your eBay account to download orders.";
            // 
            // labelExpandToken
            // 
            this.labelExpandToken.AutoSize = true;
            this.labelExpandToken.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelExpandToken.Location = new System.Drawing.Point(8, 56);
            this.labelExpandToken.Name = "labelExpandToken";
            this.labelExpandToken.Size = new System.Drawing.Size(397, 13);
            this.labelExpandToken.TabIndex = 8;
            this.labelExpandToken.Text = "If you are having trouble logging in to eBay, you may need to";
            // 
            // linkExpandToken
            // 
            this.linkExpandToken.AutoSize = true;
            this.linkExpandToken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkExpandToken.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            this.linkExpandToken.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.linkExpandToken.Location = new System.Drawing.Point(402, 56);
            this.linkExpandToken.Name = "linkExpandToken";
            this.linkExpandToken.Size = new System.Drawing.Size(55, 13);
            this.linkExpandToken.TabIndex = 9;
            this.linkExpandToken.Text = "expand.";
            this.linkExpandToken.Click += OnGetVerificationCode;
            // 
            // panelAuth
            // 
            this.panelAuth.Controls.Add(this.eBayAuthControl);
            this.panelAuth.Controls.Add(this.labelExpandToken);
            this.panelAuth.Controls.Add(this.linkExpandToken);
            this.panelAuth.Location = new Point(17, 47);
            this.panelAuth.Name = "panelAuth";
            this.panelAuth.Size = new Size(479, 81);
            this.panelAuth.TabIndex = 14;
            // 
            // eBayAuthControl
            // 
            this.eBayAuthControl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.eBayAuthControl.Location = new Point(31, 3);
            this.eBayAuthControl.Name = "eBayAuthControl";
            this.eBayAuthControl.Size = new Size(411, 31);
            this.eBayAuthControl.RunameHost = "www.runame-host.example";
            this.eBayAuthControl.TabIndex = 0;
            this.eBayAuthControl.LaunchInBrowser += OnLaunchInBrowser;
            // 
            // panelLegacyAuthentication
            // 
            this.panelLegacyAuthentication.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panelLegacyAuthentication.Location = new Point(20, 137);
            this.panelLegacyAuthentication.Name = "panelLegacyAuthentication";
            this.panelLegacyAuthentication.Size = new Size(514, 110);
            this.panelLegacyAuthentication.TabIndex = 15;
            this.panelLegacyAuthentication.Visible = false;
            // 
            // EbayAuthenticationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelLegacyAuthentication);
            this.Controls.Add(this.panelAuth);
            this.Controls.Add(this.stepTitleLabel);
            this.Description = "When you connect RenvaTia to your eBay account, you will be able to manage and print your orders and feedback information.";
            this.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.Name = "EbayTokenRequestPage";
            this.Size = new System.Drawing.Size(545, 300);
            this.Title = "Authorize Access";
            this.AddPageChanging(OnSteppingIntoPage);
            this.AddNextPageCommitted(OnStepNextFetchUserDetails);
            this.panelAuth.ResumeLayout(false);
            this.panelAuth.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
