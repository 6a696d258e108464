/*
 * Edits a UPS account entity in a modal dialog, working directly on the entity passed to the
 * constructor rather than on a copy. On load, the account number, address and description are
 * copied into the controls. Address edits are written back into the entity as they happen. OK
 * validates the result, settles the description and saves. When the dialog closes with any result
 * other than OK, the entity's pending changes are rolled back, and the dashboard's UPS bar is
 * refreshed in every case.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Dialog to edit a UPS account: its description and address
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class UpsAccountEditForm : Form
    {
        /// <summary>
        /// The entity being edited, shared with the caller; all edits land on it, and the closing
        /// handler decides whether they stay.
        /// </summary>
        private readonly UpsAccountEntity upsAccount;

        private IContainer components;
        private Label labelDescription;
        private PromptTextBox accountDescription;
        private Label labelOptional;
        private Label labelAccountNumber;
        private RenvaTia.Data.Controls.AddressEditor addressControl;
        private TextBox accountNumber;
        private Button ok;
        private Button cancel;
        private TabPage tabPageGeneral;
        private FieldLengthProvider fieldLengthProvider;
        public TabControl SettingsTabs;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsAccountEditForm(UpsAccountEntity upsAccount)
        {
            InitializeComponent();

            this.upsAccount = upsAccount;
        }

        /// <summary>
        /// Load data into the screen
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            accountNumber.Text = upsAccount.AccountNumber;

            // Restricted accounts keep their description, so the box is locked and the "optional"
            // hint is hidden.
            if (UpsAccountFilters.IsRestrictedAccount(upsAccount))
            {
                accountDescription.ReadOnly = true;
                labelOptional.Visible = false;
            }

            addressControl.LoadEntity(new AddressEntity(upsAccount, ""));

            // A description equal to the computed default is left out of the box, so the default
            // shows only as the placeholder.
            if (upsAccount.Description != UpsAccountFilters.GetDefaultDescription(upsAccount))
            {
                accountDescription.Text = upsAccount.Description;
            }

            accountDescription.SetPlaceholderText(UpsAccountFilters.GetDefaultDescription(upsAccount));
        }

        /// <summary>
        /// Address changed
        /// </summary>
        private void OnAddressChanged(object sender, EventArgs e)
        {
            addressControl.SaveToEntity();
            // The default description is computed from the account, so it is recomputed after the
            // address is saved into it.
            accountDescription.SetPlaceholderText(UpsAccountFilters.GetDefaultDescription(upsAccount));
        }

        /// <summary>
        /// Okay button clicked
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            // This must run before validation, which reads the name and street from the account
            // rather than from the controls.
            addressControl.SaveToEntity();

            if (!ValidateFields())
            {
                return;
            }

            // Whitespace-only input trims to length 0 and falls back to the default, so the
            // description is never saved blank.
            upsAccount.Description = accountDescription.Text.Trim().Length > 0 ? accountDescription.Text.Trim() : UpsAccountFilters.GetDefaultDescription(upsAccount);

            try
            {
                UpsAccountFilters.SaveAccount(upsAccount);

                DialogResult = DialogResult.OK;
            }
            catch (ORMConcurrencyException)
            {
                MessageHelper.ShowInformation(this, "Another user has made changes to this UPS account.");
                // Abort is not OK, so the closing handler rolls back this user's edits after the
                // conflict.
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Make sure the fields are complete and accurate
        /// </summary>
        private bool ValidateFields()
        {
            if (upsAccount.FirstName.Length == 0 || upsAccount.LastName.Length == 0)
            {
                MessageHelper.ShowInformation(this, "A first and last name must be provided for the account.");
                return false;
            }

            if (upsAccount.Street1.Length == 0)
            {
                MessageHelper.ShowInformation(this, "A street address must be provided for the account.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Dialog is closing
        /// </summary>
        private void OnClosingDialog(object sender, FormClosingEventArgs e)
        {
            // Cancel, Abort, a closed window and the validation-failure path all end here without
            // OK, so every unsaved edit to the shared entity is undone.
            if (DialogResult != DialogResult.OK)
            {
                upsAccount.RollbackChanges();
            }

            DashboardManager.UpdateUpsBar();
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
        /// Create and lay out the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            labelDescription = new Label();
            labelOptional = new Label();
            labelAccountNumber = new Label();
            ok = new Button();
            cancel = new Button();
            SettingsTabs = new TabControl();
            tabPageGeneral = new TabPage();
            accountNumber = new TextBox();
            accountDescription = new PromptTextBox();
            addressControl = new RenvaTia.Data.Controls.AddressEditor();
            fieldLengthProvider = new FieldLengthProvider(components);
            SettingsTabs.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            ((ISupportInitialize) fieldLengthProvider).BeginInit();
            SuspendLayout();
            labelDescription.AutoSize = true;
            labelDescription.Location = new Point(14, 55);
            labelOptional.AutoSize = true;
            labelOptional.ForeColor = SystemColors.GrayText;
            labelOptional.Location = new Point(302, 55);
            labelAccountNumber.AutoSize = true;
            labelAccountNumber.Location = new Point(28, 28);
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok.Location = new Point(256, 492);
            ok.Size = new Size(75, 23);
            ok.Click += new EventHandler(OnOK);
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(337, 492);
            cancel.Size = new Size(75, 23);
            SettingsTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SettingsTabs.Controls.Add(tabPageGeneral);
            SettingsTabs.Location = new Point(12, 12);
            SettingsTabs.Size = new Size(400, 473);
            tabPageGeneral.Controls.Add(labelDescription);
            tabPageGeneral.Controls.Add(accountNumber);
            tabPageGeneral.Controls.Add(accountDescription);
            tabPageGeneral.Controls.Add(addressControl);
            tabPageGeneral.Controls.Add(labelOptional);
            tabPageGeneral.Controls.Add(labelAccountNumber);
            tabPageGeneral.Padding = new Padding(3);
            accountNumber.Location = new Point(85, 25);
            accountNumber.ReadOnly = true;
            accountNumber.Size = new Size(165, 21);
            accountDescription.Location = new Point(85, 52);
            fieldLengthProvider.SetMaxLengthSource(accountDescription, EntityFieldLengthSource.UpsAccountDescription);
            accountDescription.Size = new Size(211, 21);
            addressControl.Location = new Point(6, 79);
            addressControl.Size = new Size(358, 362);
            addressControl.AddressChanged += new EventHandler(OnAddressChanged);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(424, 527);
            Controls.Add(SettingsTabs);
            Controls.Add(ok);
            Controls.Add(cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += new FormClosingEventHandler(OnClosingDialog);
            Load += new EventHandler(OnLoad);
            SettingsTabs.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            tabPageGeneral.PerformLayout();
            ((ISupportInitialize) fieldLengthProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
