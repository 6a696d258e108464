/*
 * A WinForms control that holds one USPS account, given through SetAccount, and registers it when
 * the save link is clicked. The click raises SaveStarting, activates the account on the
 * promotion's plan through the USPS API client, sets the regional contract type, saves the entity
 * through the repository and then raises AccountSaved with it. SetAccount must be called before
 * the link is clicked, because the click handler reads the stored account. A UspsException raised
 * during that sequence is logged and shown in an error dialog. The help link only shows an
 * information message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.Contracts;
using RenvaTia.Shipping.Carriers.Postal.Usps.Registration.Promotion;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// UserControl for configuring UspsAccountEntity
    /// </summary>
    public class UspsAccountControl2 : UserControl
    {
        readonly ILog log;
        /// <summary>
        /// Null until SetAccount runs; OnRegisterAccount and ActivateAccount dereference it without
        /// a check.
        /// </summary>
        UspsAccountEntity uspsAccount;
        public event EventHandler<AccountSavedEventArgs> AccountSaved;
        public event EventHandler SaveStarting;

        private IContainer components = null;
        public Label StatusLabel;
        public Label HeadingLabel;
        public LinkLabel SaveLink;
        public LinkLabel HelpLink;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAccountControl2()
        {
            InitializeComponent();

            // Created after InitializeComponent, so no designer code may log.
            log = LogManager.GetLogger(GetType());
        }

        /// <summary>
        /// Get/set the status text
        /// </summary>
        public string StatusText
        {
            get { return StatusLabel.Text; }
            set { StatusLabel.Text = value; }
        }

        /// <summary>
        /// Get/set the save link text
        /// </summary>
        public string SaveLinkText
        {
            get { return SaveLink.Text; }
            set { SaveLink.Text = value; }
        }

        /// <summary>
        /// Load the USPS account entity into the control
        /// </summary>
        public void SetAccount(UspsAccountEntity account)
        {
            // Express1 reseller accounts are rejected and any previously stored account is kept.
            if (account.UspsReseller == (int)UspsResellerType.Express1)
            {
                throw new UspsException("");
            }

            uspsAccount = account;
        }

        /// <summary>
        /// Activates the account on the new plan and saves it
        /// </summary>
        private void OnRegisterAccount(object sender, EventArgs e)
        {
            try
            {
                // Raised before activation so subscribers can react before the slow web call; the
                // null check covers the case of no subscribers.
                if (SaveStarting != null)
                {
                    SaveStarting(this, EventArgs.Empty);
                }
                // Activation runs first, so if it throws, the contract type is not changed,
                // nothing is saved and AccountSaved is not raised.
                ActivateAccount();

                uspsAccount.ContractType = (int)UspsContractType.Regional;
                UspsAccountRepository.SaveAccount(uspsAccount);

                if (AccountSaved != null)
                {
                    AccountSaved(this, new AccountSavedEventArgs(uspsAccount));
                }
            }
            catch (UspsException ex)
            {
                string message = "";

                log.Error(string.Format("", uspsAccount.Username), ex);

                // Only for code 6226689 is the exception's own text shown; for every other code
                // the dialog uses the fixed message.
                if (ex.Code == 6226689)
                {
                    message = ex.Message;
                }

                MessageHelper.ShowError(this, message);
            }
        }

        /// <summary>
        /// After registering a account with USPS, they need to "activate" the account.  This is done through a webservice
        /// call that changes the account's plan to the promotion's.  If the webservice call fails with a code of 6226690 (already activated),
        /// then the registration completes.
        /// </summary>
        private void ActivateAccount()
        {
            try
            {
                log.InfoFormat("", uspsAccount.Username);

                // The client is built for the account's own reseller type.
                UspsApiClient client = new UspsApiClient(ApplicationContainer.GetContainer(), (UspsResellerType)uspsAccount.UspsReseller);
                client.UpdateCredentials(uspsAccount, new PromotionOptionA().GetLabel());
            }
            catch (UspsApiException ex)
            {
                // Code 6226690 is logged as a warning and swallowed, so OnRegisterAccount goes on
                // to save the account.
                if (ex.Code == 6226690)
                {
                    log.WarnFormat("", uspsAccount.Username);
                }
                else
                {
                    // Any other API error code is logged and rethrown, which stops the save in
                    // OnRegisterAccount.
                    log.Error(string.Format("", uspsAccount.Username), ex);

                    // Error trying to activate the account, quit and see if the user wants to just reconfigure
                    throw;
                }
            }
        }

        /// <summary>
        /// Show information about updating the account
        /// </summary>
        private void OnUpdateAccount(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageHelper.ShowInformation(this,
                "" + Environment.NewLine + Environment.NewLine +
                "" + Environment.NewLine + Environment.NewLine +
                "");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UspsAccountControl2));
            StatusLabel = new Label();
            HeadingLabel = new Label();
            SaveLink = new LinkLabel();
            HelpLink = new LinkLabel();
            SuspendLayout();
            // 
            // StatusLabel
            // 
            StatusLabel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            StatusLabel.Location = new Point(26, 29);
            StatusLabel.Name = "";
            StatusLabel.Size = new Size(378, 82);
            StatusLabel.TabIndex = 0;
            StatusLabel.Text = resources.GetString("");
            // 
            // HeadingLabel
            // 
            HeadingLabel.AutoSize = true;
            HeadingLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            HeadingLabel.Location = new Point(7, 4);
            HeadingLabel.Name = "";
            HeadingLabel.Size = new Size(105, 13);
            HeadingLabel.TabIndex = 3;
            HeadingLabel.Text = "";
            // 
            // SaveLink
            // 
            SaveLink.Location = new Point(26, 140);
            SaveLink.Name = "";
            SaveLink.Size = new Size(378, 32);
            SaveLink.TabIndex = 4;
            SaveLink.TabStop = true;
            SaveLink.Text = "";
            SaveLink.Click += new EventHandler(OnRegisterAccount);
            // 
            // HelpLink
            // 
            HelpLink.AutoSize = true;
            HelpLink.Location = new Point(26, 111);
            HelpLink.Name = "";
            HelpLink.Size = new Size(69, 13);
            HelpLink.TabIndex = 5;
            HelpLink.TabStop = true;
            HelpLink.Text = "";
            HelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnUpdateAccount);
            // 
            // UspsAccountControl2
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(HelpLink);
            Controls.Add(SaveLink);
            Controls.Add(HeadingLabel);
            Controls.Add(StatusLabel);
            Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "";
            Size = new Size(407, 185);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
