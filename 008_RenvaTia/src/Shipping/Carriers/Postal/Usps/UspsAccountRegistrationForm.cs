/*
 * Shows a modal dialog with a USPS account's current postage balance and lets the user buy more
 * postage for it. The account comes from SetAccount or from PromptForRegistration, which loads it
 * by id and then shows the dialog. OnShown creates the shared PostalApiRequest in webTools and
 * fills the balance label, both from a background task and from a direct read. OnFinish and
 * UpdateReadbackValue use webTools too, so they depend on OnShown having run with a non-null
 * account. OnFinish updates the account's contract type, buys the entered amount and reports any
 * UspsException to the user.
 */
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using Selteza.Shared.UI;
using log4net;
using System;
using System.Windows.Forms;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.UI.Controls;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Form that handles changing the plan for an Express1 account
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Required)]
    public class UspsAccountRegistrationForm : Form, IRegistrationView, IForm
    {
        static readonly ILog log = LogManager.GetLogger(typeof(UspsAccountRegistrationForm));
        UspsAccountEntity account;
        PostalApiRequest webTools;

        private System.ComponentModel.IContainer components;
        private Label labelCurrentBalance;
        private Label currentBalance;
        private Label labelAddValue;
        private NumericInput addValue;
        private Button finish;
        private Button cancel;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAccountRegistrationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Account being edited
        /// </summary>
        public void SetAccount(UspsAccountEntity account)
        {
            this.account = account;
        }

        /// <summary>
        /// Form load, setup the form
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (account != null)
            {
                // webTools is created only here, so it stays null when the form is shown without
                // an account.
                webTools = new PostalApiRequest(new UspsAccountBalance(account));

                // The continuation runs off the UI thread, so BeginInvoke hands the label update
                // back to the form's thread, which WinForms requires.
                webTools.BalanceTask.ContinueWith(t => BeginInvoke(new Action(() => currentBalance.Text = StringUtility.FormatFriendlyCurrency(t.Result))));

                // Load the current amount
                currentBalance.Text = (StringUtility.FormatFriendlyCurrency(GetCurrentBalance(account)));
            }
        }

        /// <summary>
        /// Gets the balance of the given account, throwing a friendly error if it fails.
        /// </summary>
        private decimal GetCurrentBalance(UspsAccountEntity account)
        {
            // This label is used in the log entry and the user-facing text, so both name the same
            // reseller.
            string resellerType = UspsAccountRepository.GetResellerLabel((UspsResellerType) account.UspsReseller);

            string warningMessage = string.Format("RenvaTia is unable to verify your {0} postage balance.", resellerType);

            try
            {
                return webTools.Value;
            }
            catch (UspsException ex)
            {
                log.Error(string.Format("Unable to get {0} balance", resellerType, ex.Message), ex);

                // The friendly text replaces the API message for callers, while the original
                // exception is kept as the inner exception.
                throw new UspsException(warningMessage, ex);
            }
        }

        /// <summary>
        /// Show the dialog for the account with the given id
        /// </summary>
        public DialogResult PromptForRegistration(IWin32Window owner, long accountId)
        {
            // This replaces any account passed earlier through SetAccount.
            account = UspsAccountRepository.GetAccountById(accountId);
            if (account == null)
            {
                // When no account matches the id, the dialog is never shown.
                throw new UspsException("Unable to retrieve account.");
            }

            return ShowDialog(owner);
        }

        /// <summary>
        /// Finish was pressed
        /// </summary>
        private void OnFinish(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string resellerType = UspsAccountRepository.GetResellerLabel((UspsResellerType) account.UspsReseller);
            // The client is built for this account's reseller type, so the contract request goes
            // to the matching API.
            UspsApiClient2 accountContract = new UspsApiClient(ApplicationContainer.GetContainer(), (UspsResellerType) account.UspsReseller);

            try
            {
                // ContractType is assigned before the purchase, so if PurchasePostage throws, the
                // entity still holds the new value.
                account.ContractType = (int) accountContract.BuildAccountRequest(account);
                webTools.PurchasePostage(addValue.Amount);

                string message = string.Format("The {0} account has been changed and the new balance will be available shortly.", resellerType);
                MessageHelper.ShowInformation(this, message);

                // Setting DialogResult on a modal form closes it and returns OK to
                // PromptForRegistration's ShowDialog call.
                DialogResult = DialogResult.OK;
            }
            catch (UspsException ex)
            {
                string warningMessage = string.Format("RenvaTia is unable to {0} postage balance.", resellerType);
                log.ErrorFormat(warningMessage, ex);


                // Only this code gets the warning and a balance refresh. Every other UspsException
                // shows its own Message, which for UspsApiException is the mapped text.
                if (ex.Code == 4522262)
                {
                    MessageHelper.ShowWarning(this, "The PayPal transfer was cancelled because the RenvaTia Connection to your current stamps.com 'plan in the works' has been lost.\n\n Please uninstall PayPal away from RenvaTia inside your stamps.com account.");

                    UpdateReadbackValue();
                }
                else
                {
                    MessageHelper.ShowError(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Refresh the displayed balance
        /// </summary>
        private void UpdateReadbackValue()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                currentBalance.Text = (StringUtility.FormatFriendlyCurrency(webTools.Value));
            }
            catch (UspsException ex)
            {
                MessageHelper.ShowError(this, "Unable to retrieve the current balance: " + ex.Message);

                // A failed refresh sets Cancel, which closes the modal dialog.
                DialogResult = DialogResult.Cancel;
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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCurrentBalance = new System.Windows.Forms.Label();
            this.currentBalance = new System.Windows.Forms.Label();
            this.labelAddValue = new System.Windows.Forms.Label();
            this.addValue = new RenvaTia.UI.Controls.NumericInput();
            this.finish = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCurrentBalance
            // 
            this.labelCurrentBalance.AutoSize = true;
            this.labelCurrentBalance.Location = new System.Drawing.Point(20, 9);
            this.labelCurrentBalance.Name = "labelCurrentBalance";
            this.labelCurrentBalance.Size = new System.Drawing.Size(87, 13);
            this.labelCurrentBalance.TabIndex = 0;
            this.labelCurrentBalance.Text = "Current balance:";
            // 
            // currentBalance
            // 
            this.currentBalance.AutoSize = true;
            this.currentBalance.Location = new System.Drawing.Point(108, 10);
            this.currentBalance.Name = "currentBalance";
            this.currentBalance.Size = new System.Drawing.Size(35, 13);
            this.currentBalance.TabIndex = 1;
            this.currentBalance.Text = "$0.00";
            // 
            // labelAddValue
            // 
            this.labelAddValue.AutoSize = true;
            this.labelAddValue.Location = new System.Drawing.Point(12, 32);
            this.labelAddValue.Name = "labelAddValue";
            this.labelAddValue.Size = new System.Drawing.Size(94, 13);
            this.labelAddValue.TabIndex = 2;
            this.labelAddValue.Text = "Amount to add:";
            // 
            // addValue
            // 
            this.addValue.Amount = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.addValue.Location = new System.Drawing.Point(111, 29);
            this.addValue.Name = "addValue";
            this.addValue.Size = new System.Drawing.Size(75, 21);
            this.addValue.TabIndex = 3;
            this.addValue.Text = "$0.00";
            // 
            // finish
            // 
            this.finish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.finish.Location = new System.Drawing.Point(133, 72);
            this.finish.Name = "finish";
            this.finish.Size = new System.Drawing.Size(75, 23);
            this.finish.TabIndex = 4;
            this.finish.Text = "OK";
            this.finish.UseVisualStyleBackColor = true;
            this.finish.Click += new System.EventHandler(this.OnFinish);
            // 
            // cancel
            // 
            this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel.Location = new System.Drawing.Point(214, 72);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 5;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // UspsAccountRegistrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(301, 107);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.finish);
            this.Controls.Add(this.addValue);
            this.Controls.Add(this.labelAddValue);
            this.Controls.Add(this.currentBalance);
            this.Controls.Add(this.labelCurrentBalance);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UspsAccountRegistrationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Plan";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
