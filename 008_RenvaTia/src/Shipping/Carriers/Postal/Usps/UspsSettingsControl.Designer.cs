namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    partial class UspsSettingsControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uspsAccountLabel = new System.Windows.Forms.Label();
            this.uspsAccountComboBox = new System.Windows.Forms.ComboBox();
            this.useUspsDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.hidePostageUseDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.hidePostageAfterUseCheckBox = new System.Windows.Forms.CheckBox();
            this.hidePostageAfterUseLabel = new System.Windows.Forms.Label();
            this.addressValidationGroupBox = new RenvaTia.UI.Controls.EdgedGroupBox();
            this.requireFullAddressValidationCheckBox = new System.Windows.Forms.CheckBox();
            this.requireNormalizedAddressLabel = new System.Windows.Forms.Label();
            this.requireNormalizdAddressCheckBox = new System.Windows.Forms.CheckBox();
            this.memo1Label = new System.Windows.Forms.Label();
            this.memo1TokenTextBox = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.memo1UseDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.labelFormatGroupBox = new RenvaTia.UI.Controls.EdgedGroupBox();
            this.requestedLabelFormatComboBox = new RenvaTia.Shipping.Editing.ServiceEditorControl();
            this.requestedLabelFormatCheckBox = new System.Windows.Forms.CheckBox();
            this.rateShopCheckBox = new System.Windows.Forms.CheckBox();
            this.changeRateOrderLabel = new System.Windows.Forms.Label();
            this.rateShopUseDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.memo2TokenTextBox = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.memo2Label = new System.Windows.Forms.Label();
            this.memo3TokenTextBox = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.memo3Label = new System.Windows.Forms.Label();
            this.memo2UseDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.memo3UseDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.noPostageUseDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.noPostageCheckBox = new System.Windows.Forms.CheckBox();
            this.noPostageLabel = new System.Windows.Forms.Label();
            this.accountsGroup.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.rootLayoutPanel.SuspendLayout();
            this.packageGroup.SuspendLayout();
            this.commonGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimensionsInfoPicture)).BeginInit();
            this.addressValidationGroupBox.SuspendLayout();
            this.labelFormatGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // accountsGroup
            // 
            this.accountsGroup.Controls.Add(this.rateShopCheckBox);
            this.accountsGroup.Controls.Add(this.changeRateOrderLabel);
            this.accountsGroup.Controls.Add(this.rateShopUseDefaultCheckBox);
            this.accountsGroup.Controls.Add(this.uspsAccountLabel);
            this.accountsGroup.Controls.Add(this.uspsAccountComboBox);
            this.accountsGroup.Controls.Add(this.useUspsDefaultCheckBox);
            this.accountsGroup.Size = new System.Drawing.Size(400, 96);
            this.accountsGroup.Controls.SetChildIndex(this.useUspsDefaultCheckBox, 0);
            this.accountsGroup.Controls.SetChildIndex(this.resetGroup, 0);
            this.accountsGroup.Controls.SetChildIndex(this.uspsAccountComboBox, 0);
            this.accountsGroup.Controls.SetChildIndex(this.uspsAccountLabel, 0);
            this.accountsGroup.Controls.SetChildIndex(this.resetLabel, 0);
            this.accountsGroup.Controls.SetChildIndex(this.reset, 0);
            this.accountsGroup.Controls.SetChildIndex(this.rateShopUseDefaultCheckBox, 0);
            this.accountsGroup.Controls.SetChildIndex(this.changeRateOrderLabel, 0);
            this.accountsGroup.Controls.SetChildIndex(this.rateShopCheckBox, 0);
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.noPostageUseDefaultCheckBox);
            this.optionsGroup.Controls.Add(this.noPostageCheckBox);
            this.optionsGroup.Controls.Add(this.noPostageLabel);
            this.optionsGroup.Controls.Add(this.memo3UseDefaultCheckBox);
            this.optionsGroup.Controls.Add(this.memo2UseDefaultCheckBox);
            this.optionsGroup.Controls.Add(this.memo3TokenTextBox);
            this.optionsGroup.Controls.Add(this.memo3Label);
            this.optionsGroup.Controls.Add(this.memo2TokenTextBox);
            this.optionsGroup.Controls.Add(this.memo2Label);
            this.optionsGroup.Controls.Add(this.memo1UseDefaultCheckBox);
            this.optionsGroup.Controls.Add(this.memo1TokenTextBox);
            this.optionsGroup.Controls.Add(this.memo1Label);
            this.optionsGroup.Controls.Add(this.hidePostageAfterUseCheckBox);
            this.optionsGroup.Controls.Add(this.hidePostageAfterUseLabel);
            this.optionsGroup.Controls.Add(this.hidePostageUseDefaultCheckBox);
            this.optionsGroup.Location = new System.Drawing.Point(8, 166);
            this.optionsGroup.Size = new System.Drawing.Size(400, 375);
            this.optionsGroup.TabIndex = 2;
            this.optionsGroup.Controls.SetChildIndex(this.hidePostageUseDefaultCheckBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.hidePostageAfterUseLabel, 0);
            this.optionsGroup.Controls.SetChildIndex(this.hidePostageAfterUseCheckBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo1Label, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo1TokenTextBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo1UseDefaultCheckBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo2Label, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo2TokenTextBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo3Label, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo3TokenTextBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo2UseDefaultCheckBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.memo3UseDefaultCheckBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.noPostageLabel, 0);
            this.optionsGroup.Controls.SetChildIndex(this.noPostageCheckBox, 0);
            this.optionsGroup.Controls.SetChildIndex(this.noPostageUseDefaultCheckBox, 0);
            // 
            // resetGroup
            // 
            this.resetGroup.Location = new System.Drawing.Point(9, 47);
            this.resetGroup.TabIndex = 2;
            // 
            // reset
            // 
            this.reset.Location = new System.Drawing.Point(65, 47);
            // 
            // resetLabel
            // 
            this.resetLabel.Location = new System.Drawing.Point(110, 44);
            this.resetLabel.TabIndex = 3;
            // 
            // returnsGroup
            // 
            this.returnsGroup.Location = new System.Drawing.Point(3, 757);
            this.returnsGroup.TabIndex = 5;
            // 
            // rootLayoutPanel
            // 
            this.rootLayoutPanel.Controls.Add(this.addressValidationGroupBox);
            this.rootLayoutPanel.Controls.Add(this.labelFormatGroupBox);
            this.rootLayoutPanel.Size = new System.Drawing.Size(431, 1185);
            this.rootLayoutPanel.Controls.SetChildIndex(this.labelGroup, 0);
            this.rootLayoutPanel.Controls.SetChildIndex(this.commonGroup, 0);
            this.rootLayoutPanel.Controls.SetChildIndex(this.labelFormatGroupBox, 0);
            this.rootLayoutPanel.Controls.SetChildIndex(this.packageGroup, 0);
            this.rootLayoutPanel.Controls.SetChildIndex(this.optionsGroup, 0);
            this.rootLayoutPanel.Controls.SetChildIndex(this.accountsGroup, 0);
            this.rootLayoutPanel.Controls.SetChildIndex(this.returnsGroup, 0);
            this.rootLayoutPanel.Controls.SetChildIndex(this.addressValidationGroupBox, 0);
            // 
            // packageGroup
            // 
            this.packageGroup.Location = new System.Drawing.Point(8, 885);
            this.packageGroup.TabIndex = 7;
            this.packageGroup.Controls.SetChildIndex(this.packageState, 0);
            this.packageGroup.Controls.SetChildIndex(this.weightControl, 0);
            this.packageGroup.Controls.SetChildIndex(this.weightState, 0);
            this.packageGroup.Controls.SetChildIndex(this.weightLabel, 0);
            this.packageGroup.Controls.SetChildIndex(this.dimensionsLabel, 0);
            this.packageGroup.Controls.SetChildIndex(this.dimensionsInfoPicture, 0);
            this.packageGroup.Controls.SetChildIndex(this.dimensionsState, 0);
            this.packageGroup.Controls.SetChildIndex(this.dimensionsControl, 0);
            this.packageGroup.Controls.SetChildIndex(this.packageControl, 0);
            this.packageGroup.Controls.SetChildIndex(this.packageLabel, 0);
            // 
            // commonGroup
            // 
            this.commonGroup.Location = new System.Drawing.Point(12, 605);
            this.commonGroup.TabIndex = 4;
            this.commonGroup.Controls.SetChildIndex(this.insuranceControl, 0);
            // 
            // labelGroup
            // 
            this.labelGroup.Location = new System.Drawing.Point(6, 718);
            this.labelGroup.TabIndex = 6;
            // 
            // uspsAccountLabel
            // 
            this.uspsAccountLabel.AutoSize = true;
            this.uspsAccountLabel.Location = new System.Drawing.Point(52, 20);
            this.uspsAccountLabel.Name = "uspsAccountLabel";
            this.uspsAccountLabel.Size = new System.Drawing.Size(50, 13);
            this.uspsAccountLabel.TabIndex = 14;
            this.uspsAccountLabel.Text = "Account:";
            // 
            // uspsAccountComboBox
            // 
            this.uspsAccountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uspsAccountComboBox.FormattingEnabled = true;
            this.uspsAccountComboBox.Location = new System.Drawing.Point(110, 17);
            this.uspsAccountComboBox.Name = "uspsAccountComboBox";
            this.uspsAccountComboBox.Size = new System.Drawing.Size(144, 21);
            this.uspsAccountComboBox.TabIndex = 1;
            // 
            // useUspsDefaultCheckBox
            // 
            this.useUspsDefaultCheckBox.AutoSize = true;
            this.useUspsDefaultCheckBox.Location = new System.Drawing.Point(9, 20);
            this.useUspsDefaultCheckBox.Name = "useUspsDefaultCheckBox";
            this.useUspsDefaultCheckBox.Size = new System.Drawing.Size(15, 14);
            this.useUspsDefaultCheckBox.TabIndex = 0;
            this.useUspsDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // hidePostageUseDefaultCheckBox
            // 
            this.hidePostageUseDefaultCheckBox.AutoSize = true;
            this.hidePostageUseDefaultCheckBox.Location = new System.Drawing.Point(9, 280);
            this.hidePostageUseDefaultCheckBox.Name = "hidePostageAfterUse";
            this.hidePostageUseDefaultCheckBox.Size = new System.Drawing.Size(15, 14);
            this.hidePostageUseDefaultCheckBox.TabIndex = 13;
            this.hidePostageUseDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // hidePostageAfterUseCheckBox
            // 
            this.hidePostageAfterUseCheckBox.AutoSize = true;
            this.hidePostageAfterUseCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.hidePostageAfterUseCheckBox.Location = new System.Drawing.Point(110, 280);
            this.hidePostageAfterUseCheckBox.Name = "hidePostageAfterUse";
            this.hidePostageAfterUseCheckBox.Size = new System.Drawing.Size(89, 17);
            this.hidePostageAfterUseCheckBox.TabIndex = 14;
            this.hidePostageAfterUseCheckBox.Text = "Hide postage";
            this.hidePostageAfterUseCheckBox.UseVisualStyleBackColor = false;
            // 
            // hidePostageAfterUseLabel
            // 
            this.hidePostageAfterUseLabel.AutoSize = true;
            this.hidePostageAfterUseLabel.BackColor = System.Drawing.Color.Transparent;
            this.hidePostageAfterUseLabel.Location = new System.Drawing.Point(59, 280);
            this.hidePostageAfterUseLabel.Name = "hidePostageAfterUseLabel";
            this.hidePostageAfterUseLabel.Size = new System.Drawing.Size(45, 13);
            this.hidePostageAfterUseLabel.TabIndex = 68;
            this.hidePostageAfterUseLabel.Text = "Options";
            // 
            // addressValidationGroupBox
            // 
            this.addressValidationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addressValidationGroupBox.Controls.Add(this.requireFullAddressValidationCheckBox);
            this.addressValidationGroupBox.Controls.Add(this.requireNormalizedAddressLabel);
            this.addressValidationGroupBox.Controls.Add(this.requireNormalizdAddressCheckBox);
            this.addressValidationGroupBox.Location = new System.Drawing.Point(8, 108);
            this.addressValidationGroupBox.Name = "requireNormalizeAddressGroup";
            this.addressValidationGroupBox.Size = new System.Drawing.Size(400, 52);
            this.addressValidationGroupBox.TabIndex = 1;
            this.addressValidationGroupBox.TabStop = false;
            this.addressValidationGroupBox.Text = "USPS Address Normalization";
            // 
            // requireFullAddressValidationCheckBox
            // 
            this.requireFullAddressValidationCheckBox.AutoSize = true;
            this.requireFullAddressValidationCheckBox.Location = new System.Drawing.Point(110, 23);
            this.requireFullAddressValidationCheckBox.Name = "requireFullAddressValidationCheckBox";
            this.requireFullAddressValidationCheckBox.Size = new System.Drawing.Size(198, 17);
            this.requireFullAddressValidationCheckBox.TabIndex = 1;
            this.requireFullAddressValidationCheckBox.Text = "";
            this.requireFullAddressValidationCheckBox.UseVisualStyleBackColor = true;
            // 
            // requireNormalizedAddressLabel
            // 
            this.requireNormalizedAddressLabel.AutoSize = true;
            this.requireNormalizedAddressLabel.Location = new System.Drawing.Point(47, 23);
            this.requireNormalizedAddressLabel.Name = "normalizeAddressLabel";
            this.requireNormalizedAddressLabel.Size = new System.Drawing.Size(57, 13);
            this.requireNormalizedAddressLabel.TabIndex = 15;
            this.requireNormalizedAddressLabel.Text = "Normalize:";
            // 
            // requireNormalizdAddressCheckBox
            // 
            this.requireNormalizdAddressCheckBox.AutoSize = true;
            this.requireNormalizdAddressCheckBox.Checked = true;
            this.requireNormalizdAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.requireNormalizdAddressCheckBox.Location = new System.Drawing.Point(9, 23);
            this.requireNormalizdAddressCheckBox.Name = "normalizeAddressCheckBox";
            this.requireNormalizdAddressCheckBox.Size = new System.Drawing.Size(15, 14);
            this.requireNormalizdAddressCheckBox.TabIndex = 0;
            this.requireNormalizdAddressCheckBox.UseVisualStyleBackColor = true;
            // 
            // memo1Label
            // 
            this.memo1Label.Location = new System.Drawing.Point(54, 302);
            this.memo1Label.Name = "memo1Label";
            this.memo1Label.Size = new System.Drawing.Size(50, 21);
            this.memo1Label.TabIndex = 70;
            this.memo1Label.Text = "Memo:";
            this.memo1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memo1TokenTextBox
            // 
            this.memo1TokenTextBox.Location = new System.Drawing.Point(110, 302);
            this.memo1TokenTextBox.SetMaxLength(32767);
            this.memo1TokenTextBox.Name = "memo1";
            this.memo1TokenTextBox.Size = new System.Drawing.Size(210, 21);
            this.memo1TokenTextBox.TabIndex = 16;
            // 
            // memo1UseDefaultCheckBox
            // 
            this.memo1UseDefaultCheckBox.AutoSize = true;
            this.memo1UseDefaultCheckBox.Checked = true;
            this.memo1UseDefaultCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.memo1UseDefaultCheckBox.Location = new System.Drawing.Point(9, 302);
            this.memo1UseDefaultCheckBox.Name = "memo1Use";
            this.memo1UseDefaultCheckBox.Size = new System.Drawing.Size(15, 14);
            this.memo1UseDefaultCheckBox.TabIndex = 15;
            this.memo1UseDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelFormatGroupBox
            // 
            this.labelFormatGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFormatGroupBox.Controls.Add(this.requestedLabelFormatComboBox);
            this.labelFormatGroupBox.Controls.Add(this.requestedLabelFormatCheckBox);
            this.labelFormatGroupBox.Location = new System.Drawing.Point(8, 541);
            this.labelFormatGroupBox.Name = "requestedLabelFormatGroup";
            this.labelFormatGroupBox.Size = new System.Drawing.Size(400, 58);
            this.labelFormatGroupBox.TabIndex = 3;
            this.labelFormatGroupBox.TabStop = false;
            this.labelFormatGroupBox.Text = "Requested Label Format";
            // 
            // requestedLabelFormatComboBox
            // 
            this.requestedLabelFormatComboBox.Font = new System.Drawing.Font("", 8.25F);
            this.requestedLabelFormatComboBox.Location = new System.Drawing.Point(35, 22);
            this.requestedLabelFormatComboBox.Name = "requestedLabelFormatControl";
            this.requestedLabelFormatComboBox.Size = new System.Drawing.Size(267, 21);
            this.requestedLabelFormatComboBox.SetSuspended(false);
            this.requestedLabelFormatComboBox.TabIndex = 1;
            // 
            // requestedLabelFormatCheckBox
            // 
            this.requestedLabelFormatCheckBox.AutoSize = true;
            this.requestedLabelFormatCheckBox.Location = new System.Drawing.Point(9, 25);
            this.requestedLabelFormatCheckBox.Name = "requestedLabelFormatUseDefaultCheckBox";
            this.requestedLabelFormatCheckBox.Size = new System.Drawing.Size(15, 14);
            this.requestedLabelFormatCheckBox.TabIndex = 0;
            this.requestedLabelFormatCheckBox.UseVisualStyleBackColor = true;
            // 
            // rateShopCheckBox
            // 
            this.rateShopCheckBox.AutoSize = true;
            this.rateShopCheckBox.Location = new System.Drawing.Point(110, 71);
            this.rateShopCheckBox.Name = "rateShopCheckBox";
            this.rateShopCheckBox.Size = new System.Drawing.Size(341, 17);
            this.rateShopCheckBox.TabIndex = 5;
            this.rateShopCheckBox.Text = "Display more advanced rate comparison options while shopping rates";
            this.rateShopCheckBox.UseVisualStyleBackColor = true;
            // 
            // changeRateOrderLabel
            // 
            this.changeRateOrderLabel.AutoSize = true;
            this.changeRateOrderLabel.Location = new System.Drawing.Point(41, 71);
            this.changeRateOrderLabel.Name = "changeRateOrderLabel";
            this.changeRateOrderLabel.Size = new System.Drawing.Size(61, 13);
            this.changeRateOrderLabel.TabIndex = 22;
            this.changeRateOrderLabel.Text = "Rate Shop";
            // 
            // rateShopUseDefaultCheckBox
            // 
            this.rateShopUseDefaultCheckBox.AutoSize = true;
            this.rateShopUseDefaultCheckBox.Checked = true;
            this.rateShopUseDefaultCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rateShopUseDefaultCheckBox.Location = new System.Drawing.Point(9, 71);
            this.rateShopUseDefaultCheckBox.Name = "rateShopUse";
            this.rateShopUseDefaultCheckBox.Size = new System.Drawing.Size(15, 14);
            this.rateShopUseDefaultCheckBox.TabIndex = 4;
            this.rateShopUseDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // memo2TokenTextBox
            // 
            this.memo2TokenTextBox.Location = new System.Drawing.Point(110, 329);
            this.memo2TokenTextBox.SetMaxLength(32767);
            this.memo2TokenTextBox.Name = "memo2";
            this.memo2TokenTextBox.Size = new System.Drawing.Size(210, 21);
            this.memo2TokenTextBox.TabIndex = 18;
            // 
            // memo2Label
            // 
            this.memo2Label.Location = new System.Drawing.Point(54, 329);
            this.memo2Label.Name = "memo2Label";
            this.memo2Label.Size = new System.Drawing.Size(50, 21);
            this.memo2Label.TabIndex = 73;
            this.memo2Label.Text = "Memo:";
            this.memo2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memo3TokenTextBox
            // 
            this.memo3TokenTextBox.Location = new System.Drawing.Point(110, 356);
            this.memo3TokenTextBox.SetMaxLength(32767);
            this.memo3TokenTextBox.Name = "memo3";
            this.memo3TokenTextBox.Size = new System.Drawing.Size(210, 21);
            this.memo3TokenTextBox.TabIndex = 20;
            // 
            // memo3Label
            // 
            this.memo3Label.Location = new System.Drawing.Point(54, 356);
            this.memo3Label.Name = "memo3Label";
            this.memo3Label.Size = new System.Drawing.Size(50, 21);
            this.memo3Label.TabIndex = 75;
            this.memo3Label.Text = "Memo:";
            this.memo3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memo2UseDefaultCheckBox
            // 
            this.memo2UseDefaultCheckBox.AutoSize = true;
            this.memo2UseDefaultCheckBox.Checked = true;
            this.memo2UseDefaultCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.memo2UseDefaultCheckBox.Location = new System.Drawing.Point(9, 329);
            this.memo2UseDefaultCheckBox.Name = "memo2Use";
            this.memo2UseDefaultCheckBox.Size = new System.Drawing.Size(15, 14);
            this.memo2UseDefaultCheckBox.TabIndex = 17;
            this.memo2UseDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // memo3UseDefaultCheckBox
            // 
            this.memo3UseDefaultCheckBox.AutoSize = true;
            this.memo3UseDefaultCheckBox.Checked = true;
            this.memo3UseDefaultCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.memo3UseDefaultCheckBox.Location = new System.Drawing.Point(9, 356);
            this.memo3UseDefaultCheckBox.Name = "memo3Use";
            this.memo3UseDefaultCheckBox.Size = new System.Drawing.Size(15, 14);
            this.memo3UseDefaultCheckBox.TabIndex = 19;
            this.memo3UseDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // noPostageUseDefaultCheckBox
            // 
            this.noPostageUseDefaultCheckBox.AutoSize = true;
            this.noPostageUseDefaultCheckBox.Location = new System.Drawing.Point(9, 387);
            this.noPostageUseDefaultCheckBox.Name = "noPostageUse";
            this.noPostageUseDefaultCheckBox.Size = new System.Drawing.Size(15, 14);
            this.noPostageUseDefaultCheckBox.TabIndex = 21;
            this.noPostageUseDefaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // noPostageCheckBox
            // 
            this.noPostageCheckBox.AutoSize = true;
            this.noPostageCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.noPostageCheckBox.Location = new System.Drawing.Point(110, 387);
            this.noPostageCheckBox.Name = "noPostage";
            this.noPostageCheckBox.Size = new System.Drawing.Size(214, 17);
            this.noPostageCheckBox.TabIndex = 22;
            this.noPostageCheckBox.Text = "No postage required for this shipment type";
            this.noPostageCheckBox.UseVisualStyleBackColor = false;
            // 
            // noPostageLabel
            // 
            this.noPostageLabel.AutoSize = true;
            this.noPostageLabel.BackColor = System.Drawing.Color.Transparent;
            this.noPostageLabel.Location = new System.Drawing.Point(38, 387);
            this.noPostageLabel.Name = "noPostageLabel";
            this.noPostageLabel.Size = new System.Drawing.Size(66, 13);
            this.noPostageLabel.TabIndex = 79;
            this.noPostageLabel.Text = "Print Postage";
            // 
            // UspsSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UspsProfilePanel";
            this.Size = new System.Drawing.Size(439, 1211);
            this.accountsGroup.ResumeLayout(false);
            this.accountsGroup.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.rootLayoutPanel.ResumeLayout(false);
            this.packageGroup.ResumeLayout(false);
            this.packageGroup.PerformLayout();
            this.commonGroup.ResumeLayout(false);
            this.commonGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimensionsInfoPicture)).EndInit();
            this.addressValidationGroupBox.ResumeLayout(false);
            this.addressValidationGroupBox.PerformLayout();
            this.labelFormatGroupBox.ResumeLayout(false);
            this.labelFormatGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ComboBox uspsAccountComboBox;
        private System.Windows.Forms.Label uspsAccountLabel;
        private System.Windows.Forms.CheckBox useUspsDefaultCheckBox;
        private System.Windows.Forms.CheckBox hidePostageUseDefaultCheckBox;
        private System.Windows.Forms.CheckBox hidePostageAfterUseCheckBox;
        private System.Windows.Forms.Label hidePostageAfterUseLabel;
        protected RenvaTia.UI.Controls.EdgedGroupBox addressValidationGroupBox;
        private System.Windows.Forms.Label requireNormalizedAddressLabel;
        private System.Windows.Forms.CheckBox requireNormalizdAddressCheckBox;
        private System.Windows.Forms.CheckBox requireFullAddressValidationCheckBox;
        private System.Windows.Forms.Label memo1Label;
        private RenvaTia.Templates.Tokens.TokenTextBox memo1TokenTextBox;
        private System.Windows.Forms.CheckBox memo1UseDefaultCheckBox;
        protected RenvaTia.UI.Controls.EdgedGroupBox labelFormatGroupBox;
        protected RenvaTia.Shipping.Editing.ServiceEditorControl requestedLabelFormatComboBox;
        protected System.Windows.Forms.CheckBox requestedLabelFormatCheckBox;
        private System.Windows.Forms.CheckBox rateShopCheckBox;
        private System.Windows.Forms.Label changeRateOrderLabel;
        private System.Windows.Forms.CheckBox rateShopUseDefaultCheckBox;
        private RenvaTia.Templates.Tokens.TokenTextBox memo3TokenTextBox;
        private System.Windows.Forms.Label memo3Label;
        private RenvaTia.Templates.Tokens.TokenTextBox memo2TokenTextBox;
        private System.Windows.Forms.Label memo2Label;
        private System.Windows.Forms.CheckBox memo3UseDefaultCheckBox;
        private System.Windows.Forms.CheckBox memo2UseDefaultCheckBox;
        private System.Windows.Forms.CheckBox noPostageUseDefaultCheckBox;
        private System.Windows.Forms.CheckBox noPostageCheckBox;
        private System.Windows.Forms.Label noPostageLabel;
    }
}
