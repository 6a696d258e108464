using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
    /// <summary>
    /// Dialog for editing or creating a OnTrac account
    /// </summary>
    partial class OnTracAccountEditForm : Form
    {
        private readonly OnTracAccountEntity account;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private TextBox password;
        private Label passwordLabel;
        private Label webAccountLabel;
        private Button ok;
        private Button cancel;
        private AddressEditor addressEditor;
        private Label labelAccountSettings;
        private FieldLengthProvider fieldLengthProvider;
        private NumberTextBox accountNumber;
        private Label descriptionLabel;
        private PromptTextBox description;
        private Label descriptionExampleLabel;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.passwordLabel = new Label();
            this.webAccountLabel = new Label();
            this.ok = new Button();
            this.cancel = new Button();
            this.labelAccountSettings = new Label();
            this.descriptionLabel = new Label();
            this.descriptionExampleLabel = new Label();
            this.description = new PromptTextBox();
            this.addressEditor = new AddressEditor();
            this.accountNumber = new NumberTextBox();
            this.password = new TextBox();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            ((ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // slbOnTracAccount
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new Point(9, 58);
            this.passwordLabel.Name = "slbOnTracAccount";
            this.passwordLabel.Size = new Size(77, 13);
            this.passwordLabel.TabIndex = 172;
            this.passwordLabel.Text = "OnTrac Account:";
            // 
            // webAccountLabel
            // 
            this.webAccountLabel.AutoSize = true;
            this.webAccountLabel.Location = new Point(25, 31);
            this.webAccountLabel.Name = "webAccountLabel";
            this.webAccountLabel.Size = new Size(61, 13);
            this.webAccountLabel.TabIndex = 171;
            this.webAccountLabel.Text = "Web Account:";
            // 
            // okBtn
            // 
            this.ok.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.ok.Location = new Point(201, 389);
            this.ok.Name = "okBtn";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 175;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += this.OnOk;
            // 
            // cancelBtn
            // 
            this.cancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(282, 389);
            this.cancel.Name = "cancelBtn";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 176;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.labelAccountSettings.AutoSize = true;
            this.labelAccountSettings.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelAccountSettings.Location = new Point(12, 9);
            this.labelAccountSettings.Name = "label7";
            this.labelAccountSettings.Size = new Size(96, 13);
            this.labelAccountSettings.TabIndex = 178;
            this.labelAccountSettings.Text = "Account Settings";
            // 
            // accountNumberLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(24, 85);
            this.descriptionLabel.Name = "accountNumberLabel";
            this.descriptionLabel.Size = new Size(64, 13);
            this.descriptionLabel.TabIndex = 179;
            this.descriptionLabel.Text = "Description:";
            // 
            // descriptionExampleLabel
            // 
            this.descriptionExampleLabel.AutoSize = true;
            this.descriptionExampleLabel.ForeColor = SystemColors.GrayText;
            this.descriptionExampleLabel.Location = new Point(260, 85);
            this.descriptionExampleLabel.Name = "descriptionExampleLabel";
            this.descriptionExampleLabel.Size = new Size(53, 13);
            this.descriptionExampleLabel.TabIndex = 181;
            this.descriptionExampleLabel.Text = "Ex: label";
            // 
            // description
            // 
            this.description.Location = new Point(92, 82);
            this.fieldLengthProvider.SetMaxLengthSource(this.description, EntityFieldLengthSource.EndiciaAccountDescription);
            this.description.Name = "description";
            this.description.SetInactiveColor(SystemColors.GrayText);
            this.description.SetPlaceholderText(null);
            this.description.Size = new Size(162, 21);
            this.description.TabIndex = 180;
            // 
            // addressControl
            // 
            this.addressEditor.AvailableFields = ValidationFlags.City | ValidationFlags.PostalCode | ValidationFlags.Street | ValidationFlags.Residential | ValidationFlags.State | ValidationFlags.Country;
            this.addressEditor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.addressEditor.Location = new Point(15, 101);
            this.addressEditor.MaxStreetLines = 1;
            this.addressEditor.Name = "addressControl";
            this.addressEditor.RequiredFields = ValidationFlags.City | ValidationFlags.PostalCode | ValidationFlags.Street | ValidationFlags.Residential;
            this.addressEditor.Size = new Size(355, 279);
            this.addressEditor.TabIndex = 0;
            this.addressEditor.AddressChanged += this.OnCountryChanged;
            // 
            // accountComboBox
            // 
            this.accountNumber.BackColor = SystemColors.Control;
            this.accountNumber.Enabled = false;
            this.accountNumber.Location = new Point(92, 28);
            this.accountNumber.Name = "accountComboBox";
            this.accountNumber.Size = new Size(162, 21);
            this.accountNumber.TabIndex = 169;
            // 
            // accountText
            // 
            this.password.Location = new Point(92, 55);
            this.password.MaxLength = 50;
            this.password.Name = "accountText";
            this.password.Size = new Size(162, 21);
            this.password.TabIndex = 170;
            this.password.UseSystemPasswordChar = true;
            // 
            // OnTracAccountDlg
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(369, 424);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.description);
            this.Controls.Add(this.descriptionExampleLabel);
            this.Controls.Add(this.labelAccountSettings);
            this.Controls.Add(this.addressEditor);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.accountNumber);
            this.Controls.Add(this.password);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.webAccountLabel);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnTracAccountDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "OnTrac Account";
            this.Load += this.OnFormLoad;
            ((ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
