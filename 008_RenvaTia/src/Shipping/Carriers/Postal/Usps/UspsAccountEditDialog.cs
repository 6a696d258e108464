/*
 * Edits one USPS account entity in a modal dialog and saves it through UspsAccountRepository. Load
 * pushes the account into the verification control, the address editor and the text boxes; OK
 * copies the address and description back onto the same entity, checks name and street, then
 * saves. The entity is edited in place, so any close without an OK result rolls it back.
 * HasChanges lets the caller tell whether the payment wizard, the verification control or the
 * description altered anything.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Data.Model.EntityClasses;
    using Selteza.Shared.Business;
    using Selteza.Shared.UI;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Controls;
    using RenvaTia.Data.Utility;
    using UI.Controls;

    /// <summary>
    /// Dialog for configuring USPS account information
    /// </summary>
    public class UspsAccountEditDialog : Form
    {
        // the account we are editing
        readonly UspsAccountEntity account;

        // changes need to be committed at the end
        bool modifiedCommit;

        // whether the description is changed
        bool modifiedDescription;

        IContainer components;
        Button changePaymentButton;
        FieldLengthProvider fieldLengthProvider;
        PromptTextBox textPostalCode;
        Label labelPostalCode;
        Label labelMailingAddress;
        Label labelPayment;
        Label lblDescription;
        PictureBox pictureBoxWarning;
        Label m_lblAccountName;
        Button cancel;
        Button ok;
        AddressEditor attachedDropdown;
        UspsAccountControl uspsAccountVerificationControl;
        Panel panelAccountTypes;
        Label labelDescriptionCaption;
        PromptTextBox textDescription;
        Label labelOptional;

        /// <summary>
        /// Initializes a new instance of the <see cref="UspsAccountEditDialog"/> class.
        /// </summary>
        /// <param name="account">The account.</param>
        public UspsAccountEditDialog(UspsAccountEntity account)
        {
            InitializeComponent();

            this.account = account;
            // Set only by the payment-card wizard; HasChanges reports it alongside the description
            // and verification flags.
            modifiedCommit = false;

            // The reseller label drives the header, the description hint and the window title, so
            // all three name the same reseller.
            string reseller = UspsAccountRepository.GetResellerLabel((UspsResellerType) account.UspsReseller);

            this.m_lblAccountName.Text = reseller;
            this.lblDescription.Text = string.Format("The description will be printed just below the {0} logo on the printed label.", reseller);
            Text = string.Format("{0} Account", reseller);
        }

        /// <summary>
        /// Form load
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // load the account into the account control
            this.uspsAccountVerificationControl.LoadAccount(account);

            // Have to adjust everything to remove the panel
            int originalAccountEditorBottom = panelAccountTypes.Top;
            // Moves the panel up to sit directly under the verification control and shrinks the
            // form by the same amount. At design sizes the control ends at 25 + 154 = 179 and the
            // panel starts at 185, so both move by 6 pixels.
            panelAccountTypes.Top = this.uspsAccountVerificationControl.Bottom;
            Height -= originalAccountEditorBottom - panelAccountTypes.Top;

            // Need to default this to use something.  It's required
            if (account.CountryCode == string.Empty)
            {
                // An empty code is set to US here, before the address editor loads the entity
                // below.
                account.CountryCode = "US";
            }

            // Fill in the description..unless it equals the defaul
            if (account.Description != UspsAccountRepository.GetAccountAddressSummary(account))
            {
                // A description equal to the address summary is kept out of the box, so the
                // placeholder shows it instead. Saving an empty box later writes the summary back
                // and leaves modifiedDescription false.
                this.textDescription.Text = account.Description;
            }
            this.textDescription.SetPlaceholderText(UspsAccountRepository.GetAccountAddressSummary(account));

            attachedDropdown.LoadEntity(new AddressEntity(account, string.Empty));

            textPostalCode.Text = account.MailingPostalCode;
        }

        /// <summary>
        /// Gets a value indicating whether any changes have been made to the edit controls
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return 
                    modifiedCommit || 
                    this.uspsAccountVerificationControl.GetAccountChanged() || 
                    modifiedDescription;
            }
        }

        /// <summary>
        /// Click event of the change payment button
        /// </summary>
        private void OnChangePaymentCard(object sender, EventArgs e)
        {
            using (UspsPasswordForm wizard = new UspsPasswordForm(account))
            {
                if (wizard.ShowDialog(this) == DialogResult.OK)
                {
                    // Reloaded so the verification control shows the account as it stands after
                    // the wizard.
                    uspsAccountVerificationControl.LoadAccount(account);

                    modifiedCommit = true;
                }
            }
        }

        /// <summary>
        /// OK button clicked
        /// </summary>
        private void OnClickOk(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // gotta let everything validate fish
            attachedDropdown.SaveToEntity();

            // Returning without setting DialogResult keeps the dialog open, because the OK button
            // has no DialogResult of its own.
            if (account.FirstName.Length == 0 || account.LastName.Length == 0)
            {
                MessageHelper.ShowError(this, "Please enter both first and last name.");
                return;
            }

            if (account.Street1.Length == 0)
            {
                MessageHelper.ShowError(this, "Please enter the street.");
                return;
            }

            string originalDescription = account.Description;

            if (textDescription.Text.Trim().Length > 0)
            {
                account.Description = textDescription.Text.Trim();
            }
            else
            {
                // A blank or whitespace-only box falls back to the summary of the address just
                // saved to the entity.
                account.Description = UspsAccountRepository.GetAccountAddressSummary(account);
            }

            // The new text is compared after trimming, so retyping the same text with extra spaces
            // is not a change.
            if (originalDescription != account.Description)
            {
                modifiedDescription = true;
            }

            account.MailingPostalCode = textPostalCode.Text.Trim();

            try
            {
                UspsAccountRepository.SaveAccount(account);

                DialogResult = DialogResult.OK;
            }
            catch (ORMConcurrencyException)
            {
                MessageHelper.ShowError(this, "The account has been modified or deleted since you loaded it.  Your changes will be discarded.");

                // Abort still closes the dialog, and OnClosing then rolls back the entity because
                // the result is not OK.
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Closing the form
        /// </summary>
        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, the window close box and Abort all reach this branch. Undoing the in-place
            // edits returns the entity to its loaded values, and the repository cache is flagged
            // stale.
            if (DialogResult != DialogResult.OK)
            {
                account.RollbackChanges();
                UspsAccountRepository.MarkCacheStale();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.changePaymentButton = new Button();
            this.labelPostalCode = new Label();
            this.labelMailingAddress = new Label();
            this.labelPayment = new Label();
            this.lblDescription = new Label();
            this.pictureBoxWarning = new PictureBox();
            this.m_lblAccountName = new Label();
            this.cancel = new Button();
            this.ok = new Button();
            this.panelAccountTypes = new Panel();
            this.labelDescriptionCaption = new Label();
            this.textDescription = new PromptTextBox();
            this.labelOptional = new Label();
            this.attachedDropdown = new AddressEditor();
            this.textPostalCode = new PromptTextBox();
            this.uspsAccountVerificationControl = new UspsAccountControl();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            ((ISupportInitialize) this.pictureBoxWarning).BeginInit();
            this.panelAccountTypes.SuspendLayout();
            ((ISupportInitialize) this.fieldLengthProvider).BeginInit();
            this.SuspendLayout();
            // 
            // changePaymentButton
            // 
            this.changePaymentButton.Location = new Point(85, 3);
            this.changePaymentButton.Name = "changePaymentButton";
            this.changePaymentButton.Size = new Size(136, 23);
            this.changePaymentButton.TabIndex = 46;
            this.changePaymentButton.Text = "";
            this.changePaymentButton.UseVisualStyleBackColor = true;
            this.changePaymentButton.Click += new EventHandler(this.OnChangePaymentCard);
            // 
            // labelPostalCode
            // 
            this.labelPostalCode.AutoSize = true;
            this.labelPostalCode.Location = new Point(12, 415);
            this.labelPostalCode.Name = "labelPostalCode";
            this.labelPostalCode.Size = new Size(68, 13);
            this.labelPostalCode.TabIndex = 44;
            this.labelPostalCode.Text = "";
            // 
            // labelMailingAddress
            // 
            this.labelMailingAddress.AutoSize = true;
            this.labelMailingAddress.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.labelMailingAddress.Location = new Point(9, 392);
            this.labelMailingAddress.Name = "labelMailingAddress";
            this.labelMailingAddress.Size = new Size(110, 13);
            this.labelMailingAddress.TabIndex = 43;
            this.labelMailingAddress.Text = "";
            // 
            // labelPayment
            // 
            this.labelPayment.AutoSize = true;
            this.labelPayment.Location = new Point(10, 8);
            this.labelPayment.Name = "labelPayment";
            this.labelPayment.Size = new Size(57, 13);
            this.labelPayment.TabIndex = 40;
            this.labelPayment.Text = "";
            // 
            // lblDescription
            // 
            this.lblDescription.ForeColor = Color.DimGray;
            this.lblDescription.Location = new Point(37, 444);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(325, 27);
            this.lblDescription.TabIndex = 26;
            this.lblDescription.Text = "";
            // 
            // pictureBoxWarning
            // 
            this.pictureBoxWarning.Image = RenvaTia.Properties.Resources.exclamation16;
            this.pictureBoxWarning.Location = new Point(15, 444);
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.Size = new Size(16, 16);
            this.pictureBoxWarning.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxWarning.TabIndex = 36;
            this.pictureBoxWarning.TabStop = false;
            // 
            // m_lblAccountName
            // 
            this.m_lblAccountName.AutoSize = true;
            this.m_lblAccountName.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.m_lblAccountName.Location = new Point(12, 9);
            this.m_lblAccountName.Name = "m_lblAccountName";
            this.m_lblAccountName.Size = new Size(36, 13);
            this.m_lblAccountName.TabIndex = 27;
            this.m_lblAccountName.Text = "";
            // 
            // cancel
            // 
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(290, 505);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 38;
            this.cancel.Text = "";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // ok
            // 
            this.ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok.Location = new Point(209, 505);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 37;
            this.ok.Text = "";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.OnClickOk);
            // 
            // panelAccountTypes
            // 
            this.panelAccountTypes.Controls.Add(this.labelDescriptionCaption);
            this.panelAccountTypes.Controls.Add(this.textDescription);
            this.panelAccountTypes.Controls.Add(this.changePaymentButton);
            this.panelAccountTypes.Controls.Add(this.labelOptional);
            this.panelAccountTypes.Controls.Add(this.attachedDropdown);
            this.panelAccountTypes.Controls.Add(this.pictureBoxWarning);
            this.panelAccountTypes.Controls.Add(this.cancel);
            this.panelAccountTypes.Controls.Add(this.ok);
            this.panelAccountTypes.Controls.Add(this.labelPostalCode);
            this.panelAccountTypes.Controls.Add(this.lblDescription);
            this.panelAccountTypes.Controls.Add(this.textPostalCode);
            this.panelAccountTypes.Controls.Add(this.labelPayment);
            this.panelAccountTypes.Controls.Add(this.labelMailingAddress);
            this.panelAccountTypes.Location = new Point(5, 185);
            this.panelAccountTypes.Name = "panelAccountTypes";
            this.panelAccountTypes.Size = new Size(368, 531);
            this.panelAccountTypes.TabIndex = 48;
            // 
            // labelDescriptionCaption
            // 
            this.labelDescriptionCaption.AutoSize = true;
            this.labelDescriptionCaption.Location = new Point(12, 37);
            this.labelDescriptionCaption.Name = "labelDescriptionCaption";
            this.labelDescriptionCaption.Size = new Size(64, 13);
            this.labelDescriptionCaption.TabIndex = 49;
            this.labelDescriptionCaption.Text = "";
            // 
            // textDescription
            // 
            this.textDescription.Location = new Point(84, 34);
            this.fieldLengthProvider.SetMaxLengthSource(this.textDescription, EntityFieldLengthSource.UpsAccountDescription);
            this.textDescription.Name = "textDescription";
            this.textDescription.SetInactiveColor(SystemColors.GrayText);
            this.textDescription.SetPlaceholderText(null);
            this.textDescription.Size = new Size(211, 21);
            this.textDescription.TabIndex = 50;
            // 
            // labelOptional
            // 
            this.labelOptional.AutoSize = true;
            this.labelOptional.ForeColor = SystemColors.GrayText;
            this.labelOptional.Location = new Point(301, 37);
            this.labelOptional.Name = "labelOptional";
            this.labelOptional.Size = new Size(53, 13);
            this.labelOptional.TabIndex = 51;
            this.labelOptional.Text = "";
            // 
            // attachedDropdown
            // 
            this.attachedDropdown.AvailableFields = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Residential | ValidationFlags.Email | ValidationFlags.Phone;
            this.attachedDropdown.RequiredFields = ValidationFlags.None;
            this.attachedDropdown.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.attachedDropdown.FullName = "";
            this.attachedDropdown.Location = new Point(7, 61);
            this.attachedDropdown.Name = "attachedDropdown";
            this.attachedDropdown.Size = new Size(358, 328);
            this.attachedDropdown.TabIndex = 35;
            // 
            // textPostalCode
            // 
            this.textPostalCode.Location = new Point(84, 412);
            this.fieldLengthProvider.SetMaxLengthSource(this.textPostalCode, EntityFieldLengthSource.EndiciaAccountDescription);
            this.textPostalCode.Name = "textPostalCode";
            this.textPostalCode.SetInactiveColor(SystemColors.GrayText);
            this.textPostalCode.SetPlaceholderText("");
            this.textPostalCode.Size = new Size(271, 21);
            this.textPostalCode.TabIndex = 45;
            // 
            // uspsAccountVerificationControl
            // 
            this.uspsAccountVerificationControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.uspsAccountVerificationControl.Location = new Point(23, 25);
            this.uspsAccountVerificationControl.Name = "uspsAccountVerificationControl";
            this.uspsAccountVerificationControl.Size = new Size(348, 154);
            this.uspsAccountVerificationControl.TabIndex = 47;
            // 
            // UspsAccountEditDialog
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(385, 730);
            this.Controls.Add(this.panelAccountTypes);
            this.Controls.Add(this.uspsAccountVerificationControl);
            this.Controls.Add(this.m_lblAccountName);
            this.Font = new Font("", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "UspsAccountEditDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.OnClosing);
            this.Load += new EventHandler(this.OnLoad);
            ((ISupportInitialize) this.pictureBoxWarning).EndInit();
            this.panelAccountTypes.ResumeLayout(false);
            this.panelAccountTypes.PerformLayout();
            ((ISupportInitialize) this.fieldLengthProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
