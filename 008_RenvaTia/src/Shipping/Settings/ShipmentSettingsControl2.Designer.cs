namespace RenvaTia.Shipping.Settings
{
    partial class ShipmentSettingsControl2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker timeOfDayDateTimePicker;
        private System.Windows.Forms.CheckBox delayDeliveryRadio;

        private System.Windows.Forms.Label emailHeaderLabel;
        private System.Windows.Forms.Label afterLabelGeneratedDelayTimeLabel;
        private Templates.Tokens.TokenTextBox afterLabelGeneratedSetStatusText;
        private System.Windows.Forms.CheckBox afterLabelGeneratedSetStatusCheckBox;
        private System.Windows.Forms.Label statusHeaderLabel;
        private Templates.Controls.TemplateDropDown templateComboBox;
        private System.Windows.Forms.CheckBox afterDeliverySendEmailCheckBox;
        private System.Windows.Forms.Label afterDeliveryAccountLabel;
        private System.Windows.Forms.Panel accountsExistsPanel;
        private System.Windows.Forms.Panel noAccountsExistsPanel;
        private System.Windows.Forms.Button createEmailAccountButton;
        private System.Windows.Forms.Label emailAccountsMissingLabel;
        private System.Windows.Forms.Panel enableActionsPanel;
        private System.Windows.Forms.CheckBox afterVoidSetStatusCheckBox;
        private Templates.Tokens.TokenTextBox afterVoidSetStatusText;
        private System.Windows.Forms.Label afterVoidSetStatusLabel;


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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.timeOfDayDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.delayDeliveryRadio = new System.Windows.Forms.CheckBox();
            this.afterVoidSetStatusLabel = new System.Windows.Forms.Label();
            this.afterDeliveryAccountLabel = new System.Windows.Forms.Label();
            this.afterVoidSetStatusCheckBox = new System.Windows.Forms.CheckBox();
            this.statusHeaderLabel = new System.Windows.Forms.Label();
            this.afterDeliverySendEmailCheckBox = new System.Windows.Forms.CheckBox();
            this.emailHeaderLabel = new System.Windows.Forms.Label();
            this.afterVoidSetStatusText = new Templates.Tokens.TokenTextBox();
            this.templateComboBox = new Templates.Controls.TemplateDropDown();
            this.accountsExistsPanel = new System.Windows.Forms.Panel();
            this.noAccountsExistsPanel = new System.Windows.Forms.Panel();
            this.createEmailAccountButton = new System.Windows.Forms.Button();
            this.emailAccountsMissingLabel = new System.Windows.Forms.Label();
            this.enableActionsPanel = new System.Windows.Forms.Panel();
            this.afterLabelGeneratedSetStatusCheckBox = new System.Windows.Forms.CheckBox();
            this.afterLabelGeneratedSetStatusText = new Templates.Tokens.TokenTextBox();
            this.afterLabelGeneratedDelayTimeLabel = new System.Windows.Forms.Label();
            this.accountsExistsPanel.SuspendLayout();
            this.noAccountsExistsPanel.SuspendLayout();
            this.enableActionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // timeOfDayDateTimePicker
            // 
            this.timeOfDayDateTimePicker.CustomFormat = "";
            this.timeOfDayDateTimePicker.Enabled = false;
            this.timeOfDayDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeOfDayDateTimePicker.Location = new System.Drawing.Point(218, 49);
            this.timeOfDayDateTimePicker.Name = "";
            this.timeOfDayDateTimePicker.ShowUpDown = true;
            this.timeOfDayDateTimePicker.Size = new System.Drawing.Size(82, 21);
            this.timeOfDayDateTimePicker.TabIndex = 36;
            this.timeOfDayDateTimePicker.Value = new System.DateTime(2009, 1, 29, 8, 0, 0, 0);
            // 
            // delayDeliveryRadio
            // 
            this.delayDeliveryRadio.AutoSize = true;
            this.delayDeliveryRadio.Enabled = false;
            this.delayDeliveryRadio.Location = new System.Drawing.Point(24, 51);
            this.delayDeliveryRadio.Name = "";
            this.delayDeliveryRadio.Size = new System.Drawing.Size(196, 17);
            this.delayDeliveryRadio.TabIndex = 35;
            this.delayDeliveryRadio.Text = "";
            this.delayDeliveryRadio.UseVisualStyleBackColor = true;
            this.delayDeliveryRadio.CheckedChanged += new System.EventHandler(this.OnDelayDeliveryCheckChanged);
            // 
            // afterVoidSetStatusLabel
            // 
            this.afterVoidSetStatusLabel.AutoSize = true;
            this.afterVoidSetStatusLabel.Location = new System.Drawing.Point(42, 188);
            this.afterVoidSetStatusLabel.Name = "";
            this.afterVoidSetStatusLabel.Size = new System.Drawing.Size(42, 13);
            this.afterVoidSetStatusLabel.TabIndex = 8;
            this.afterVoidSetStatusLabel.Text = "";
            // 
            // afterDeliveryAccountLabel
            // 
            this.afterDeliveryAccountLabel.AutoSize = true;
            this.afterDeliveryAccountLabel.Enabled = false;
            this.afterDeliveryAccountLabel.Location = new System.Drawing.Point(21, 26);
            this.afterDeliveryAccountLabel.Name = "";
            this.afterDeliveryAccountLabel.Size = new System.Drawing.Size(55, 13);
            this.afterDeliveryAccountLabel.TabIndex = 33;
            this.afterDeliveryAccountLabel.Text = "";
            // 
            // afterVoidSetStatusCheckBox
            // 
            this.afterVoidSetStatusCheckBox.AutoSize = true;
            this.afterVoidSetStatusCheckBox.Checked = true;
            this.afterVoidSetStatusCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.afterVoidSetStatusCheckBox.Location = new System.Drawing.Point(24, 165);
            this.afterVoidSetStatusCheckBox.Name = "";
            this.afterVoidSetStatusCheckBox.Size = new System.Drawing.Size(300, 17);
            this.afterVoidSetStatusCheckBox.TabIndex = 7;
            this.afterVoidSetStatusCheckBox.Text = "";
            this.afterVoidSetStatusCheckBox.UseVisualStyleBackColor = true;
            this.afterVoidSetStatusCheckBox.CheckedChanged += new System.EventHandler(this.OnAfterVoidStatusChanged);
            // 
            // statusHeaderLabel
            // 
            this.statusHeaderLabel.AutoSize = true;
            this.statusHeaderLabel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusHeaderLabel.Location = new System.Drawing.Point(4, 93);
            this.statusHeaderLabel.Name = "";
            this.statusHeaderLabel.Size = new System.Drawing.Size(76, 13);
            this.statusHeaderLabel.TabIndex = 3;
            this.statusHeaderLabel.Text = "";
            // 
            // afterDeliverySendEmailCheckBox
            // 
            this.afterDeliverySendEmailCheckBox.AutoSize = true;
            this.afterDeliverySendEmailCheckBox.Location = new System.Drawing.Point(3, 3);
            this.afterDeliverySendEmailCheckBox.Name = "";
            this.afterDeliverySendEmailCheckBox.Size = new System.Drawing.Size(243, 17);
            this.afterDeliverySendEmailCheckBox.TabIndex = 28;
            this.afterDeliverySendEmailCheckBox.Text = "";
            this.afterDeliverySendEmailCheckBox.UseVisualStyleBackColor = true;
            this.afterDeliverySendEmailCheckBox.CheckedChanged += new System.EventHandler(this.OnAfterDeliveryCheckChanged);
            // 
            // emailHeaderLabel
            // 
            this.emailHeaderLabel.AutoSize = true;
            this.emailHeaderLabel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailHeaderLabel.Location = new System.Drawing.Point(4, 0);
            this.emailHeaderLabel.Name = "";
            this.emailHeaderLabel.Size = new System.Drawing.Size(37, 13);
            this.emailHeaderLabel.TabIndex = 1;
            this.emailHeaderLabel.Text = "";
            // 
            // afterVoidSetStatusText
            // 
            this.afterVoidSetStatusText.Location = new System.Drawing.Point(87, 185);
            this.afterVoidSetStatusText.SetMaxLength(32767);
            this.afterVoidSetStatusText.Name = "";
            this.afterVoidSetStatusText.Size = new System.Drawing.Size(244, 21);
            this.afterVoidSetStatusText.TabIndex = 9;
            // 
            // templateComboBox
            // 
            this.templateComboBox.ComboStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templateComboBox.Enabled = false;
            this.templateComboBox.FormattingEnabled = true;
            this.templateComboBox.Location = new System.Drawing.Point(78, 23);
            this.templateComboBox.Name = "";
            this.templateComboBox.Size = new System.Drawing.Size(244, 21);
            this.templateComboBox.TabIndex = 29;
            // 
            // accountsExistsPanel
            // 
            this.accountsExistsPanel.Controls.Add(this.afterDeliverySendEmailCheckBox);
            this.accountsExistsPanel.Controls.Add(this.timeOfDayDateTimePicker);
            this.accountsExistsPanel.Controls.Add(this.templateComboBox);
            this.accountsExistsPanel.Controls.Add(this.delayDeliveryRadio);
            this.accountsExistsPanel.Controls.Add(this.afterDeliveryAccountLabel);
            this.accountsExistsPanel.Location = new System.Drawing.Point(19, 16);
            this.accountsExistsPanel.Name = "";
            this.accountsExistsPanel.Size = new System.Drawing.Size(327, 76);
            this.accountsExistsPanel.TabIndex = 37;
            // 
            // noAccountsExistsPanel
            // 
            this.noAccountsExistsPanel.Controls.Add(this.createEmailAccountButton);
            this.noAccountsExistsPanel.Controls.Add(this.emailAccountsMissingLabel);
            this.noAccountsExistsPanel.Location = new System.Drawing.Point(19, 15);
            this.noAccountsExistsPanel.Name = "";
            this.noAccountsExistsPanel.Size = new System.Drawing.Size(327, 77);
            this.noAccountsExistsPanel.TabIndex = 2;
            // 
            // createEmailAccountButton
            // 
            this.createEmailAccountButton.Location = new System.Drawing.Point(15, 48);
            this.createEmailAccountButton.Name = "";
            this.createEmailAccountButton.Size = new System.Drawing.Size(110, 23);
            this.createEmailAccountButton.TabIndex = 1;
            this.createEmailAccountButton.Text = "";
            this.createEmailAccountButton.UseVisualStyleBackColor = true;
            this.createEmailAccountButton.Click += new System.EventHandler(this.OnCreateEmailAccount);
            // 
            // emailAccountsMissingLabel
            // 
            this.emailAccountsMissingLabel.Location = new System.Drawing.Point(2, 4);
            this.emailAccountsMissingLabel.Name = "";
            this.emailAccountsMissingLabel.Size = new System.Drawing.Size(322, 43);
            this.emailAccountsMissingLabel.TabIndex = 0;
            this.emailAccountsMissingLabel.Text = "";
            // 
            // enableActionsPanel
            // 
            this.enableActionsPanel.Controls.Add(this.afterLabelGeneratedSetStatusCheckBox);
            this.enableActionsPanel.Controls.Add(this.afterLabelGeneratedSetStatusText);
            this.enableActionsPanel.Controls.Add(this.afterLabelGeneratedDelayTimeLabel);
            this.enableActionsPanel.Controls.Add(this.emailHeaderLabel);
            this.enableActionsPanel.Controls.Add(this.statusHeaderLabel);
            this.enableActionsPanel.Controls.Add(this.noAccountsExistsPanel);
            this.enableActionsPanel.Controls.Add(this.afterVoidSetStatusCheckBox);
            this.enableActionsPanel.Controls.Add(this.accountsExistsPanel);
            this.enableActionsPanel.Controls.Add(this.afterVoidSetStatusText);
            this.enableActionsPanel.Controls.Add(this.afterVoidSetStatusLabel);
            this.enableActionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enableActionsPanel.Location = new System.Drawing.Point(0, 0);
            this.enableActionsPanel.Name = "";
            this.enableActionsPanel.Size = new System.Drawing.Size(345, 271);
            this.enableActionsPanel.TabIndex = 1;
            // 
            // afterLabelGeneratedSetStatusCheckBox
            // 
            this.afterLabelGeneratedSetStatusCheckBox.AutoSize = true;
            this.afterLabelGeneratedSetStatusCheckBox.Checked = true;
            this.afterLabelGeneratedSetStatusCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.afterLabelGeneratedSetStatusCheckBox.Location = new System.Drawing.Point(24, 113);
            this.afterLabelGeneratedSetStatusCheckBox.Name = "";
            this.afterLabelGeneratedSetStatusCheckBox.Size = new System.Drawing.Size(317, 17);
            this.afterLabelGeneratedSetStatusCheckBox.TabIndex = 4;
            this.afterLabelGeneratedSetStatusCheckBox.Text = "";
            this.afterLabelGeneratedSetStatusCheckBox.UseVisualStyleBackColor = true;
            this.afterLabelGeneratedSetStatusCheckBox.CheckedChanged += new System.EventHandler(this.OnAfterLabelCreatedCheckedChanged);
            // 
            // afterLabelGeneratedSetStatusText
            // 
            this.afterLabelGeneratedSetStatusText.Location = new System.Drawing.Point(87, 133);
            this.afterLabelGeneratedSetStatusText.SetMaxLength(32767);
            this.afterLabelGeneratedSetStatusText.Name = "";
            this.afterLabelGeneratedSetStatusText.Size = new System.Drawing.Size(244, 21);
            this.afterLabelGeneratedSetStatusText.TabIndex = 6;
            // 
            // afterLabelGeneratedDelayTimeLabel
            // 
            this.afterLabelGeneratedDelayTimeLabel.AutoSize = true;
            this.afterLabelGeneratedDelayTimeLabel.Location = new System.Drawing.Point(42, 136);
            this.afterLabelGeneratedDelayTimeLabel.Name = "";
            this.afterLabelGeneratedDelayTimeLabel.Size = new System.Drawing.Size(42, 13);
            this.afterLabelGeneratedDelayTimeLabel.TabIndex = 5;
            this.afterLabelGeneratedDelayTimeLabel.Text = "";
            // 
            // ShipmentSettingsControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.enableActionsPanel);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "";
            this.Size = new System.Drawing.Size(345, 271);
            this.accountsExistsPanel.ResumeLayout(false);
            this.accountsExistsPanel.PerformLayout();
            this.noAccountsExistsPanel.ResumeLayout(false);
            this.enableActionsPanel.ResumeLayout(false);
            this.enableActionsPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
