/*
 * Shows a dialog for an email account that has unsent outbound mail or is referenced by template
 * store settings, and applies the user's choice to the database. The constructor fills the name
 * and address labels from the account, which the other methods also use. On load, the dialog hides
 * the panels that do not apply and fills each combo box with every other account. Clicking a radio
 * button enables only the combo box that belongs to it. OK then moves the unsent messages to
 * another account or deletes them, and points the template settings at another account or at -1.
 */
namespace RenvaTia.Email.Accounts
{
    using Data.Connection;
    using Data.Model.EntityClasses;
    using Data.Model.HelperClasses;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Properties;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using Selteza.Shared.Threading;

    /// <summary>
    /// Dialog for presenting to the user when we encounter errors with an email account
    /// </summary>
    public class EmailAccountAssignmentForm : Form
    {
        // account
        private readonly EmailAccountEntity account;

        private IContainer components;
        private Button okButton;
        private Button cancelButton;
        private PictureBox pictureSecurity;
        private Panel panelCanSaveToDifferentAccount;
        private Label labelToIgnore;
        private Label labelAccountName;
        private RadioButton radioFixThis;
        private ComboBox fromComboBox;
        private RadioButton radioFromAddress;
        private Label labelFromAddress;
        private Label labelEmailAddress;
        private Panel panelCanSaveToSameAccount;
        private Label labelSameAccount;
        private RadioButton radioSameAccount;
        private ComboBox sameAccountComboBox;
        private RadioButton radioSameAccountAs;
        private Label labelMakeApply;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAccountAssignmentForm(EmailAccountEntity account)
        {
            // Must run first because it creates the labels; the two assignments below then replace
            // the designer text.
            InitializeComponent();

            this.account = account;
            labelAccountName.Text = account.AccountName;
            labelEmailAddress.Text = account.EmailAddress;
        }
        /// <summary>
        /// Called when [load].
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // Computed up front but only consulted in the else-if, so it matters only when the
            // account has unsent mail.
            bool flag = EmailAccountManager.IsUsedByTemplates(account.EmailAccountID);

            // If the account is not a send account, then we don't give them the option to change the statandard email
            if (!EmailAccountManager.HasUnsentEmail(account.EmailAccountID))
            {
                // With the upper panel gone, the lower panel moves up to its Top and the form
                // shrinks by the panel height. For example, the lower panel goes from 170 to 53
                // and the form loses 111 pixels. OK and Cancel are anchored bottom-right, so they
                // follow.
                panelCanSaveToDifferentAccount.Visible = false;
                
                panelCanSaveToSameAccount.Top = panelCanSaveToDifferentAccount.Top;
                Height -= panelCanSaveToDifferentAccount.Height;
            }

            // Not a store templte account, no giving the option to select a different store template account
            else if (!flag)
            {
                // The lower panel sits last, so shrinking the form is enough and no control needs
                // to move.
                panelCanSaveToSameAccount.Visible = false;

                Height -= panelCanSaveToSameAccount.Height;
            }

            // Load the alternative accounts and pick the default choice
            LoadAlternateAccounts(radioFromAddress, fromComboBox, radioFixThis);
            // Runs even when its panel is hidden, so both radio groups always end up with a
            // checked choice.
            LoadAlternateAccounts(radioSameAccountAs, sameAccountComboBox, radioSameAccount);
        }

        /// <summary>
        /// Load the other accounts into the combo and select the matching choice
        /// </summary>
        private void LoadAlternateAccounts(RadioButton alternateRadio, ComboBox comboBox, RadioButton fallbackRadio)
        {
            // Every known account except this one is offered, so the user cannot reassign to the
            // failing account itself.
            EmailAccountUtility.BindAccounts(comboBox, EmailAccountManager.EmailAccounts.Where(w => w.EmailAccountID != account.EmailAccountID));

            // If there simply are no alternative accounts at all
            if (comboBox.Items.Count == 0)
            {
                // With nothing to pick, the alternate choice is disabled and the fallback is
                // forced. For example, if only this account exists, "fix this" and "same account"
                // become the choices.
                alternateRadio.Enabled = false;
                fallbackRadio.Checked = true;
                return;
            }

            alternateRadio.Checked = true;
        }

        /// <summary>
        /// Called when the radio buttons are clicked
        /// </summary>
        private void OnChangeChoice(object sender, EventArgs e)
        {
            // Each combo box is usable only while its own radio button is checked.
            fromComboBox.Enabled = radioFromAddress.Checked;
            sameAccountComboBox.Enabled = radioSameAccountAs.Checked;
        }


        /// <summary>
        /// Do the magic
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            int specialSetting = 18;

            // If we are failing because it was an Outbound send account, check and see if they chose new accounts to fix it
            if (EmailAccountManager.HasUnsentEmail(account.EmailAccountID))
            {
                // Outbound messages of this account that have not been sent
                RelationPredicateBucket relations = new RelationPredicateBucket(EmailOutboundFields.SendStatus != (int)EmailOutboundStatus.Sent & EmailOutboundFields.AccountID == account.EmailAccountID);

                // The filter covers this account's outbound rows whose status is anything but
                // Sent, and both branches act on that set.
                if (radioFromAddress.Checked)
                {
                    // The cast assumes the combo's selected value is a boxed long account ID.
                    long actualAccountID = (long) fromComboBox.SelectedValue;

                    EmailAccountEntity actualAccount = EmailAccountManager.GetEmailAccount(actualAccountID);

                    // A fresh entity serves as a value template: UpdateEntitiesDirectly writes its
                    // set fields to every matching row in one statement, without fetching the
                    // rows.
                    EmailOutboundEntity update = new EmailOutboundEntity();
                    update.AccountID = actualAccount.EmailAccountID;
                    update.FromAddress = string.Format(ResourceLookup.CreateTimeout("", specialSetting),
                        actualAccount.DisplayName, actualAccount.EmailAddress);

                    using (var adapter = new DataConnection2())
                    {
                        adapter.UpdateEntitiesDirectly(update, relations);
                    }
                }

                // They chose just to delete all failed outbound messages
                else
                {
                    using (var adapter = new DataConnection2())
                    {
                        // This deletes every matching unsent row in bulk; none is loaded first.
                        adapter.DeleteEntitiesDirectly(typeof(EmailOutboundEntity), relations);
                    }
                }
            }

            // if We are failing with a template store account, chech and see if they chose a new accoutn
            if (EmailAccountManager.IsUsedByTemplates(account.EmailAccountID))
            {
                // Default to nothing chosen
                long actualAccountID = -1;

                // Otherwise the ID stays -1, so every settings row that pointed at this account is
                // set to -1.
                if (radioSameAccountAs.Checked)
                {
                    actualAccountID = (long) sameAccountComboBox.SelectedValue;
                }

                TemplateStoreSettingsEntity update = new TemplateStoreSettingsEntity();
                update.EmailAccountID = actualAccountID;

                // This updates every TemplateStoreSettings row whose EmailAccountID equals this
                // account's ID.
                using (var adapter = new DataConnection2())
                {
                    adapter.UpdateEntitiesDirectly(update,
                        new RelationPredicateBucket(TemplateStoreSettingsFields.EmailAccountID == account.EmailAccountID));
                }
            }

            // Setting DialogResult closes the modal dialog. Cancel instead returns through the
            // cancel button's preset result and writes nothing.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, if it was created, before the base form
            // disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout and wires Load to OnFormLoad, the four radio buttons' Click to
        /// OnChangeChoice, and the OK button to OnOK.
        /// </summary>
        private void InitializeComponent()
        {
            int specialSetting = 14;
            okButton = new Button();
            cancelButton = new Button();
            pictureSecurity = new PictureBox();
            panelCanSaveToDifferentAccount = new Panel();
            labelMakeApply = new Label();
            radioFixThis = new RadioButton();
            fromComboBox = new ComboBox();
            radioFromAddress = new RadioButton();
            labelFromAddress = new Label();
            labelAccountName = new Label();
            labelEmailAddress = new Label();
            panelCanSaveToSameAccount = new Panel();
            labelToIgnore = new Label();
            labelSameAccount = new Label();
            radioSameAccount = new RadioButton();
            sameAccountComboBox = new ComboBox();
            radioSameAccountAs = new RadioButton();
            ((ISupportInitialize) (pictureSecurity)).BeginInit();
            panelCanSaveToDifferentAccount.SuspendLayout();
            panelCanSaveToSameAccount.SuspendLayout();
            SuspendLayout();

            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Location = new System.Drawing.Point(244, 291);
            okButton.Name = ResourceLookup.CreateTimeout("", specialSetting);
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 4;
            okButton.Text = ResourceLookup.CreateTimeout("", specialSetting);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(OnOK);

            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(325, 291);
            cancelButton.Name = ResourceLookup.CreateTimeout("", specialSetting);
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 5;
            cancelButton.Text = ResourceLookup.CreateTimeout("", specialSetting);
            cancelButton.UseVisualStyleBackColor = true;

            pictureSecurity.Image = Resources.mail_server_error1;
            pictureSecurity.Location = new System.Drawing.Point(12, 12);
            pictureSecurity.Name = ResourceLookup.CreateTimeout("", specialSetting);
            pictureSecurity.Size = new System.Drawing.Size(32, 32);
            pictureSecurity.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureSecurity.TabIndex = 2;
            pictureSecurity.TabStop = false;

            panelCanSaveToDifferentAccount.Controls.Add(labelMakeApply);
            panelCanSaveToDifferentAccount.Controls.Add(radioFixThis);
            panelCanSaveToDifferentAccount.Controls.Add(fromComboBox);
            panelCanSaveToDifferentAccount.Controls.Add(radioFromAddress);
            panelCanSaveToDifferentAccount.Controls.Add(labelFromAddress);
            panelCanSaveToDifferentAccount.Location = new System.Drawing.Point(11, 53);
            panelCanSaveToDifferentAccount.Name = ResourceLookup.CreateTimeout("", specialSetting);
            panelCanSaveToDifferentAccount.Size = new System.Drawing.Size(378, 111);
            panelCanSaveToDifferentAccount.TabIndex = 2;

            labelMakeApply.AutoSize = true;
            labelMakeApply.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", specialSetting), 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelMakeApply.Location = new System.Drawing.Point(2, 6);
            labelMakeApply.Name = ResourceLookup.CreateTimeout("", specialSetting);
            labelMakeApply.Size = new System.Drawing.Size(106, 13);
            labelMakeApply.TabIndex = 0;
            labelMakeApply.Text = ResourceLookup.CreateTimeout("", specialSetting);

            radioFixThis.AutoSize = true;
            radioFixThis.Location = new System.Drawing.Point(34, 86);
            radioFixThis.Name = ResourceLookup.CreateTimeout("", specialSetting);
            radioFixThis.Size = new System.Drawing.Size(165, 17);
            radioFixThis.TabIndex = 4;
            radioFixThis.TabStop = true;
            radioFixThis.Text = ResourceLookup.CreateTimeout("", specialSetting);
            radioFixThis.UseVisualStyleBackColor = true;
            radioFixThis.Click += new EventHandler(this.OnChangeChoice);

            fromComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fromComboBox.FormattingEnabled = true;
            fromComboBox.Location = new System.Drawing.Point(53, 62);
            fromComboBox.Name = ResourceLookup.CreateTimeout("", specialSetting);
            fromComboBox.Size = new System.Drawing.Size(253, 21);
            fromComboBox.TabIndex = 3;
            
            radioFromAddress.AutoSize = true;
            radioFromAddress.Location = new System.Drawing.Point(34, 43);
            radioFromAddress.Name = ResourceLookup.CreateTimeout("", specialSetting);
            radioFromAddress.Size = new System.Drawing.Size(244, 17);
            radioFromAddress.TabIndex = 2;
            radioFromAddress.TabStop = true;
            radioFromAddress.Text = ResourceLookup.CreateTimeout("", specialSetting);
            radioFromAddress.UseVisualStyleBackColor = true;
            radioFromAddress.Click += new EventHandler(this.OnChangeChoice);

            labelFromAddress.AutoSize = true;
            labelFromAddress.Location = new System.Drawing.Point(19, 25);
            labelFromAddress.Name = ResourceLookup.CreateTimeout("", specialSetting);
            labelFromAddress.Size = new System.Drawing.Size(296, 13);
            labelFromAddress.TabIndex = 1;
            labelFromAddress.Text = ResourceLookup.CreateTimeout("", specialSetting);

            labelAccountName.AutoSize = true;
            labelAccountName.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", specialSetting), 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelAccountName.Location = new System.Drawing.Point(49, 13);
            labelAccountName.Name = ResourceLookup.CreateTimeout("", specialSetting);
            labelAccountName.Size = new System.Drawing.Size(47, 13);
            labelAccountName.TabIndex = 0;
            labelAccountName.Text = ResourceLookup.CreateTimeout("", specialSetting);

            labelEmailAddress.AutoSize = true;
            labelEmailAddress.Location = new System.Drawing.Point(50, 30);
            labelEmailAddress.Name = ResourceLookup.CreateTimeout("", specialSetting);
            labelEmailAddress.Size = new System.Drawing.Size(143, 13);
            labelEmailAddress.TabIndex = 1;
            labelEmailAddress.Text = ResourceLookup.CreateTimeout("", specialSetting);

            panelCanSaveToSameAccount.Controls.Add(labelToIgnore);
            panelCanSaveToSameAccount.Controls.Add(radioSameAccount);
            panelCanSaveToSameAccount.Controls.Add(sameAccountComboBox);
            panelCanSaveToSameAccount.Controls.Add(radioSameAccountAs);
            panelCanSaveToSameAccount.Controls.Add(labelSameAccount);
            panelCanSaveToSameAccount.Location = new System.Drawing.Point(12, 170);
            panelCanSaveToSameAccount.Name = ResourceLookup.CreateTimeout("", specialSetting);
            panelCanSaveToSameAccount.Size = new System.Drawing.Size(396, 111);
            panelCanSaveToSameAccount.TabIndex = 3;

            labelToIgnore.AutoSize = true;
            labelToIgnore.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", specialSetting), 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelToIgnore.Location = new System.Drawing.Point(2, 6);
            labelToIgnore.Name = ResourceLookup.CreateTimeout("", specialSetting);
            labelToIgnore.Size = new System.Drawing.Size(67, 13);
            labelToIgnore.TabIndex = 0;
            labelToIgnore.Text = ResourceLookup.CreateTimeout("", specialSetting);

            radioSameAccount.AutoSize = true;
            radioSameAccount.Location = new System.Drawing.Point(33, 86);
            radioSameAccount.Name = ResourceLookup.CreateTimeout("", specialSetting);
            radioSameAccount.Size = new System.Drawing.Size(244, 17);
            radioSameAccount.TabIndex = 4;
            radioSameAccount.TabStop = true;
            radioSameAccount.Text = ResourceLookup.CreateTimeout("", specialSetting);
            radioSameAccount.UseVisualStyleBackColor = true;
            radioSameAccount.Click += new EventHandler(this.OnChangeChoice);

            sameAccountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sameAccountComboBox.FormattingEnabled = true;
            sameAccountComboBox.Location = new System.Drawing.Point(52, 61);
            sameAccountComboBox.Name = ResourceLookup.CreateTimeout("", specialSetting);
            sameAccountComboBox.Size = new System.Drawing.Size(253, 21);
            sameAccountComboBox.TabIndex = 3;

            radioSameAccountAs.AutoSize = true;
            radioSameAccountAs.Location = new System.Drawing.Point(33, 42);
            radioSameAccountAs.Name = ResourceLookup.CreateTimeout("", specialSetting);
            radioSameAccountAs.Size = new System.Drawing.Size(246, 17);
            radioSameAccountAs.TabIndex = 2;
            radioSameAccountAs.TabStop = true;
            radioSameAccountAs.Text = ResourceLookup.CreateTimeout("", specialSetting);
            radioSameAccountAs.UseVisualStyleBackColor = true;
            radioSameAccountAs.Click += new EventHandler(this.OnChangeChoice);

            labelSameAccount.AutoSize = true;
            labelSameAccount.Location = new System.Drawing.Point(18, 24);
            labelSameAccount.Name = ResourceLookup.CreateTimeout("", specialSetting);
            labelSameAccount.Size = new System.Drawing.Size(372, 13);
            labelSameAccount.TabIndex = 1;
            labelSameAccount.Text = ResourceLookup.CreateTimeout("", specialSetting);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(412, 326);
            Controls.Add(panelCanSaveToSameAccount);
            Controls.Add(labelEmailAddress);
            Controls.Add(labelAccountName);
            Controls.Add(panelCanSaveToDifferentAccount);
            Controls.Add(pictureSecurity);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", specialSetting), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = ResourceLookup.CreateTimeout("", specialSetting);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = ResourceLookup.CreateTimeout("", specialSetting);
            Load += new EventHandler(this.OnFormLoad);
            ((ISupportInitialize) (pictureSecurity)).EndInit();
            panelCanSaveToDifferentAccount.ResumeLayout(false);
            panelCanSaveToDifferentAccount.PerformLayout();
            panelCanSaveToSameAccount.ResumeLayout(false);
            panelCanSaveToSameAccount.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }


        #endregion
    }
}
