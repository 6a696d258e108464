namespace RenvaTia.Shipping.Carriers.FedEx
{
	/// <summary>
	/// Dialog for configuring a RenvaTia FedEx account
	/// </summary>
	partial class FedExAccountEditorForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cancelButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.coreFieldsControl = new System.Windows.Forms.Label();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.personalLabel = new System.Windows.Forms.Label();
			this.addressLabel = new System.Windows.Forms.Label();
			this.tabControlFedex = new System.Windows.Forms.TabControl();
			this.tabAccountTab = new System.Windows.Forms.TabPage();
			this.tabRegistrationTab = new System.Windows.Forms.TabPage();
			this.tabAuthorizationPage = new System.Windows.Forms.TabPage();
			this.accountNumberLabel = new System.Windows.Forms.Label();
			this.accountNumberMessage = new System.Windows.Forms.Label();
			this.validationMessageLabel = new System.Windows.Forms.Label();
			this.credentialsPanel = new System.Windows.Forms.Panel();
			this.authorizationLabel = new System.Windows.Forms.Label();
			this.lblAccount = new System.Windows.Forms.Label();
			this.lblMeterNumber = new System.Windows.Forms.Label();
			this.pickupDateLabel = new System.Windows.Forms.Label();
			this.pickUpDate = new System.Windows.Forms.DateTimePicker();
			this.airbillsLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.validateButton = new System.Windows.Forms.Button();
			this.validateControlsPanel = new System.Windows.Forms.Panel();
			this.textDescription = new System.Windows.Forms.TextBox();
			this.description = new global::PromptTextBox();
			this.fedexAccount = new RenvaTia.Data.Controls.AddressEditor();
			this.fedExAccountRegistration1 = new RenvaTia.Shipping.Carriers.FedEx.FedExAccountSettingsControl();
			this.validationMessageCode = new System.Windows.Forms.TextBox();
			this.textBoxMeter = new System.Windows.Forms.TextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.invoiceAmount = new RenvaTia.UI.Controls.NumericInput();
			this.smartPostCheckBox = new System.Windows.Forms.ComboBox();
			this.EntityData = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
			this.tabControlFedex.SuspendLayout();
			this.tabAccountTab.SuspendLayout();
			this.tabRegistrationTab.SuspendLayout();
			this.tabAuthorizationPage.SuspendLayout();
			this.credentialsPanel.SuspendLayout();
			this.validateControlsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EntityData)).BeginInit();
			this.SuspendLayout();
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(339, 499);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 10;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// saveButton
			// 
			this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.saveButton.Location = new System.Drawing.Point(258, 499);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 9;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.OnClickSave);
			// 
			// coreFieldsControl
			// 
			this.coreFieldsControl.AutoSize = true;
			this.coreFieldsControl.Location = new System.Drawing.Point(30, 32);
			this.coreFieldsControl.Name = "coreFieldsControl";
			this.coreFieldsControl.Size = new System.Drawing.Size(50, 13);
			this.coreFieldsControl.TabIndex = 1;
			this.coreFieldsControl.Text = "Address:";
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.AutoSize = true;
			this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.descriptionLabel.Location = new System.Drawing.Point(11, 11);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Size = new System.Drawing.Size(89, 13);
			this.descriptionLabel.TabIndex = 0;
			this.descriptionLabel.Text = "RenvaTia Nickname";
			// 
			// personalLabel
			// 
			this.personalLabel.AutoSize = true;
			this.personalLabel.Location = new System.Drawing.Point(16, 59);
			this.personalLabel.Name = "personalLabel";
			this.personalLabel.Size = new System.Drawing.Size(64, 13);
			this.personalLabel.TabIndex = 3;
			this.personalLabel.Text = "Description:";
			// 
			// addressLabel
			// 
			this.addressLabel.AutoSize = true;
			this.addressLabel.ForeColor = System.Drawing.SystemColors.GrayText;
			this.addressLabel.Location = new System.Drawing.Point(304, 59);
			this.addressLabel.Name = "addressLabel";
			this.addressLabel.Size = new System.Drawing.Size(53, 13);
			this.addressLabel.TabIndex = 12;
			this.addressLabel.Text = "(Optional)";
			// 
			// tabControlFedex
			// 
			this.tabControlFedex.Controls.Add(this.tabAccountTab);
			this.tabControlFedex.Controls.Add(this.tabRegistrationTab);
			this.tabControlFedex.Controls.Add(this.tabAuthorizationPage);
			this.tabControlFedex.Location = new System.Drawing.Point(12, 12);
			this.tabControlFedex.Name = "tabControlFedex";
			this.tabControlFedex.SelectedIndex = 0;
			this.tabControlFedex.Size = new System.Drawing.Size(402, 477);
			this.tabControlFedex.TabIndex = 13;
			// 
			// tabAccountTab
			// 
			this.tabAccountTab.Controls.Add(this.descriptionLabel);
			this.tabAccountTab.Controls.Add(this.personalLabel);
			this.tabAccountTab.Controls.Add(this.textDescription);
			this.tabAccountTab.Controls.Add(this.description);
			this.tabAccountTab.Controls.Add(this.fedexAccount);
			this.tabAccountTab.Controls.Add(this.coreFieldsControl);
			this.tabAccountTab.Controls.Add(this.addressLabel);
			this.tabAccountTab.Location = new System.Drawing.Point(4, 22);
			this.tabAccountTab.Name = "tabAccountTab";
			this.tabAccountTab.Padding = new System.Windows.Forms.Padding(3);
			this.tabAccountTab.Size = new System.Drawing.Size(394, 451);
			this.tabAccountTab.TabIndex = 0;
			this.tabAccountTab.Text = "FedEx Account Setup";
			this.tabAccountTab.UseVisualStyleBackColor = true;
			// 
			// tabRegistrationTab
			// 
			this.tabRegistrationTab.Controls.Add(this.fedExAccountRegistration1);
			this.tabRegistrationTab.Location = new System.Drawing.Point(4, 22);
			this.tabRegistrationTab.Name = "tabRegistrationTab";
			this.tabRegistrationTab.Padding = new System.Windows.Forms.Padding(3);
			this.tabRegistrationTab.Size = new System.Drawing.Size(394, 451);
			this.tabRegistrationTab.TabIndex = 1;
			this.tabRegistrationTab.Text = "FedEx Registration Form";
			this.tabRegistrationTab.UseVisualStyleBackColor = true;
			// 
			// tabAuthorizationPage
			// 
			this.tabAuthorizationPage.Controls.Add(this.validationMessageLabel);
			this.tabAuthorizationPage.Controls.Add(this.validateControlsPanel);
			this.tabAuthorizationPage.Controls.Add(this.credentialsPanel);
			this.tabAuthorizationPage.Controls.Add(this.label2);
			this.tabAuthorizationPage.Controls.Add(this.smartPostCheckBox);
			this.tabAuthorizationPage.Location = new System.Drawing.Point(4, 22);
			this.tabAuthorizationPage.Name = "tabAuthorizationPage";
			this.tabAuthorizationPage.Padding = new System.Windows.Forms.Padding(3);
			this.tabAuthorizationPage.Size = new System.Drawing.Size(394, 451);
			this.tabAuthorizationPage.TabIndex = 2;
			this.tabAuthorizationPage.Text = "Authorization";
			this.tabAuthorizationPage.UseVisualStyleBackColor = true;
			// 
			// accountNumberLabel
			// 
			this.accountNumberLabel.Location = new System.Drawing.Point(6, 5);
			this.accountNumberLabel.Name = "accountNumberLabel";
			this.accountNumberLabel.Size = new System.Drawing.Size(382, 31);
			this.accountNumberLabel.TabIndex = 36;
			this.accountNumberLabel.Text = "Account number is valid for this FedEx account.";
			// 
			// accountNumberMessage
			// 
			this.accountNumberMessage.AutoSize = true;
			this.accountNumberMessage.Location = new System.Drawing.Point(3, 42);
			this.accountNumberMessage.Name = "accountNumberMessage";
			this.accountNumberMessage.Size = new System.Drawing.Size(64, 13);
			this.accountNumberMessage.TabIndex = 35;
			this.accountNumberMessage.Text = "Account #.";
			// 
			// validationMessageLabel
			// 
			this.validationMessageLabel.BackColor = System.Drawing.Color.Transparent;
			this.validationMessageLabel.Location = new System.Drawing.Point(170, 11);
			this.validationMessageLabel.Name = "validationMessageLabel";
			this.validationMessageLabel.Size = new System.Drawing.Size(222, 31);
			this.validationMessageLabel.TabIndex = 33;
			this.validationMessageLabel.Text = "A valid tracking number, residential or commercial address,";
			this.validationMessageLabel.Visible = false;
			// 
			// credentialsPanel
			// 
			this.credentialsPanel.Controls.Add(this.authorizationLabel);
			this.credentialsPanel.Controls.Add(this.lblAccount);
			this.credentialsPanel.Controls.Add(this.textBoxMeter);
			this.credentialsPanel.Controls.Add(this.lblMeterNumber);
			this.credentialsPanel.Controls.Add(this.comboBox1);
			this.credentialsPanel.Controls.Add(this.pickupDateLabel);
			this.credentialsPanel.Controls.Add(this.pickUpDate);
			this.credentialsPanel.Controls.Add(this.invoiceAmount);
			this.credentialsPanel.Controls.Add(this.airbillsLabel);
			this.credentialsPanel.Location = new System.Drawing.Point(3, 48);
			this.credentialsPanel.Name = "credentialsPanel";
			this.credentialsPanel.Size = new System.Drawing.Size(389, 234);
			this.credentialsPanel.TabIndex = 32;
			// 
			// authorizationLabel
			// 
			this.authorizationLabel.Location = new System.Drawing.Point(6, 6);
			this.authorizationLabel.Name = "authorizationLabel";
			this.authorizationLabel.Size = new System.Drawing.Size(380, 30);
			this.authorizationLabel.TabIndex = 23;
			this.authorizationLabel.Text = "Only used if the system running RenvaTia is unable to connect using the other method.";
			// 
			// lblAccount
			// 
			this.lblAccount.AutoSize = true;
			this.lblAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAccount.Location = new System.Drawing.Point(6, 36);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(127, 13);
			this.lblAccount.TabIndex = 14;
			this.lblAccount.Text = "Account Number:";
			// 
			// lblMeterNumber
			// 
			this.lblMeterNumber.AutoSize = true;
			this.lblMeterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMeterNumber.Location = new System.Drawing.Point(6, 83);
			this.lblMeterNumber.Name = "lblMeterNumber";
			this.lblMeterNumber.Size = new System.Drawing.Size(109, 13);
			this.lblMeterNumber.TabIndex = 16;
			this.lblMeterNumber.Text = "FedEx Meter #:";
			// 
			// pickupDateLabel
			// 
			this.pickupDateLabel.AutoSize = true;
			this.pickupDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pickupDateLabel.Location = new System.Drawing.Point(6, 132);
			this.pickupDateLabel.Name = "pickupDateLabel";
			this.pickupDateLabel.Size = new System.Drawing.Size(127, 13);
			this.pickupDateLabel.TabIndex = 18;
			this.pickupDateLabel.Text = "Pickup Date:";
			// 
			// pickUpDate
			// 
			this.pickUpDate.CustomFormat = "";
			this.pickUpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickUpDate.Location = new System.Drawing.Point(6, 99);
			this.pickUpDate.Name = "pickUpDate";
			this.pickUpDate.Size = new System.Drawing.Size(154, 21);
			this.pickUpDate.TabIndex = 2;
			// 
			// textBoxMeter
			// 
			this.textBoxMeter.Location = new System.Drawing.Point(6, 52);
			this.textBoxMeter.Name = "textBoxMeter";
			this.textBoxMeter.Size = new System.Drawing.Size(155, 21);
			this.textBoxMeter.TabIndex = 1;
			// 
			// airbillsLabel
			// 
			this.airbillsLabel.AutoSize = true;
			this.airbillsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.airbillsLabel.Location = new System.Drawing.Point(6, 180);
			this.airbillsLabel.Name = "airbillsLabel";
			this.airbillsLabel.Size = new System.Drawing.Size(138, 13);
			this.airbillsLabel.TabIndex = 20;
			this.airbillsLabel.Text = "Drop off Airbills Using:";
			// 
			// validateButton
			// 
			this.validateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.validateButton.Location = new System.Drawing.Point(166, 37);
			this.validateButton.Name = "validateButton";
			this.validateButton.Size = new System.Drawing.Size(75, 23);
			this.validateButton.TabIndex = 14;
			this.validateButton.Text = "Validate";
			this.validateButton.UseVisualStyleBackColor = true;
			this.validateButton.Click += new System.EventHandler(this.OnClickValidate);
			// 
			// validateControlsPanel
			// 
			this.validateControlsPanel.Controls.Add(this.validateButton);
			this.validateControlsPanel.Controls.Add(this.validationMessageCode);
			this.validateControlsPanel.Controls.Add(this.accountNumberLabel);
			this.validateControlsPanel.Controls.Add(this.accountNumberMessage);
			this.validateControlsPanel.Location = new System.Drawing.Point(3, 45);
			this.validateControlsPanel.Name = "validateControlsPanel";
			this.validateControlsPanel.Size = new System.Drawing.Size(391, 70);
			this.validateControlsPanel.TabIndex = 37;
			// 
			// textDescription
			// 
			this.textDescription.Location = new System.Drawing.Point(87, 29);
			this.textDescription.Name = "textDescription";
			this.textDescription.ReadOnly = true;
			this.textDescription.Size = new System.Drawing.Size(165, 21);
			this.textDescription.TabIndex = 2;
			// 
			// description
			// 
			this.description.Location = new System.Drawing.Point(87, 56);
			this.EntityData.SetMaxLengthSource(this.description, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExAccountDescription);
			this.description.Name = "description";
			this.description.SetInactiveColor(System.Drawing.SystemColors.GrayText);
			this.description.SetPlaceholderText(null);
			this.description.Size = new System.Drawing.Size(211, 21);
			this.description.TabIndex = 4;
			// 
			// fedexAccount
			// 
			this.fedexAccount.AvailableFields = ((RenvaTia.Data.Controls.ValidationFlags)(((((((((((RenvaTia.Data.Controls.ValidationFlags.Name | RenvaTia.Data.Controls.ValidationFlags.Company) 
            | RenvaTia.Data.Controls.ValidationFlags.Street) 
            | RenvaTia.Data.Controls.ValidationFlags.City) 
            | RenvaTia.Data.Controls.ValidationFlags.State) 
            | RenvaTia.Data.Controls.ValidationFlags.PostalCode) 
            | RenvaTia.Data.Controls.ValidationFlags.Country) 
            | RenvaTia.Data.Controls.ValidationFlags.Email) 
            | RenvaTia.Data.Controls.ValidationFlags.Phone) 
            | RenvaTia.Data.Controls.ValidationFlags.Fax) 
            | RenvaTia.Data.Controls.ValidationFlags.Website)));
			this.fedexAccount.EnableValidationControls = false;
			this.fedexAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fedexAccount.Location = new System.Drawing.Point(8, 84);
			this.fedexAccount.MaxStreetLines = 2;
			this.fedexAccount.Name = "fedexAccount";
			this.fedexAccount.Size = new System.Drawing.Size(358, 362);
			this.fedexAccount.TabIndex = 8;
			this.fedexAccount.AddressChanged += new System.EventHandler(this.OnFedexAccountChanged);
			// 
			// fedexRegistration
			// 
			this.fedExAccountRegistration1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fedExAccountRegistration1.Location = new System.Drawing.Point(10, 9);
			this.fedExAccountRegistration1.Name = "fedexRegistration";
			this.fedExAccountRegistration1.Size = new System.Drawing.Size(331, 436);
			this.fedExAccountRegistration1.TabIndex = 8;
			// 
			// validationMessageCode
			// 
			this.validationMessageCode.Location = new System.Drawing.Point(73, 39);
			this.validationMessageCode.Name = "validationMessageCode";
			this.validationMessageCode.Size = new System.Drawing.Size(87, 21);
			this.validationMessageCode.TabIndex = 34;
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
            "",
            ""});
			this.comboBox1.Location = new System.Drawing.Point(6, 197);
			this.comboBox1.MaxDropDownItems = 2;
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(155, 21);
			this.comboBox1.TabIndex = 4;
			// 
			// invoiceAmount
			// 
			this.invoiceAmount.Amount = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.invoiceAmount.AllowNegative = false;
			this.invoiceAmount.Location = new System.Drawing.Point(6, 148);
			this.invoiceAmount.Name = "invoiceAmount";
			this.invoiceAmount.Size = new System.Drawing.Size(155, 21);
			this.invoiceAmount.TabIndex = 3;
			this.invoiceAmount.Text = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(5, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(159, 13);
			this.label2.TabIndex = 31;
			this.label2.Text = "What authorization should be used to ship orders:";
			// 
			// smartPostCheckBox
			// 
			this.smartPostCheckBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.smartPostCheckBox.FormattingEnabled = true;
			this.smartPostCheckBox.Location = new System.Drawing.Point(7, 19);
			this.smartPostCheckBox.Name = "smartPostCheckBox";
			this.smartPostCheckBox.Size = new System.Drawing.Size(157, 21);
			this.smartPostCheckBox.TabIndex = 30;
			this.smartPostCheckBox.SelectedValueChanged += new System.EventHandler(this.OnValidationChanged);
			// 
			// FedExAccountEditorDlg
			// 
			this.AcceptButton = this.saveButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(426, 534);
			this.Controls.Add(this.tabControlFedex);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.cancelButton);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FedExAccountEditorDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FedEx Account";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.Load += new System.EventHandler(this.OnLoad);
			this.tabControlFedex.ResumeLayout(false);
			this.tabAccountTab.ResumeLayout(false);
			this.tabAccountTab.PerformLayout();
			this.tabRegistrationTab.ResumeLayout(false);
			this.tabAuthorizationPage.ResumeLayout(false);
			this.tabAuthorizationPage.PerformLayout();
			this.credentialsPanel.ResumeLayout(false);
			this.credentialsPanel.PerformLayout();
			this.validateControlsPanel.ResumeLayout(false);
			this.validateControlsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EntityData)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Label coreFieldsControl;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.Label personalLabel;
        private RenvaTia.Data.Controls.AddressEditor fedexAccount;
        private System.Windows.Forms.TextBox textDescription;
		private System.Windows.Forms.Label addressLabel;
        private RenvaTia.Data.Utility.FieldLengthProvider EntityData;
        private System.Windows.Forms.TabControl tabControlFedex;
        private System.Windows.Forms.TabPage tabAccountTab;
        private System.Windows.Forms.TabPage tabRegistrationTab;
        private System.Windows.Forms.TabPage tabAuthorizationPage;
        private FedExAccountSettingsControl fedExAccountRegistration1;
        private global::PromptTextBox description;
        private System.Windows.Forms.DateTimePicker pickUpDate;
        private RenvaTia.UI.Controls.NumericInput invoiceAmount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox smartPostCheckBox;
        private System.Windows.Forms.Label authorizationLabel;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label lblMeterNumber;
        private System.Windows.Forms.TextBox textBoxMeter;
        private System.Windows.Forms.Label pickupDateLabel;
        private System.Windows.Forms.Label airbillsLabel;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel credentialsPanel;
        private System.Windows.Forms.Label validationMessageLabel;
        private System.Windows.Forms.Label accountNumberLabel;
        private System.Windows.Forms.Label accountNumberMessage;
        private System.Windows.Forms.Button validateButton;
        private System.Windows.Forms.Panel validateControlsPanel;
        private System.Windows.Forms.TextBox validationMessageCode;
    }
}
