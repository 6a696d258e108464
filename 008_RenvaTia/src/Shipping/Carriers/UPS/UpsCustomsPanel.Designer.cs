namespace RenvaTia.Shipping.Carriers.UPS
{
    partial class UpsCustomsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label30;
        private RenvaTia.UI.Controls.EnhancedTextBox invoiceNumber;
        private System.Windows.Forms.Label label4;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox customsDocumentType;
        private System.Windows.Forms.CheckBox constomsDocumentsOnly;
        private System.Windows.Forms.Label label6;
        private RenvaTia.UI.Controls.EnhancedTextBox invoiceDescription;
        private RenvaTia.UI.Controls.CollapsiblePanel upsCustomsPanel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private RenvaTia.UI.Controls.NumericInput invoiceInsurance;
        private RenvaTia.UI.Controls.NumericInput invoiceOther;
        private RenvaTia.UI.Controls.NumericInput invoiceFreight;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox invoicePurpose;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox invoiceTermsOfSale;
        private System.Windows.Forms.Label label20;
        private RenvaTia.UI.Controls.EnhancedTextBox invoiceComments;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox paperlessCommercialInvoiceCheckBox;
        private System.Windows.Forms.CheckBox paperlessAdditionalDocumentationCheckBox;
        private System.Windows.Forms.Label label19;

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
            this.label30 = new System.Windows.Forms.Label();
            this.invoiceNumber = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.customsDocumentType = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.constomsDocumentsOnly = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.invoiceDescription = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.upsCustomsPanel = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.paperlessAdditionalDocumentationCheckBox = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.invoiceInsurance = new RenvaTia.UI.Controls.NumericInput();
            this.invoiceOther = new RenvaTia.UI.Controls.NumericInput();
            this.invoiceFreight = new RenvaTia.UI.Controls.NumericInput();
            this.invoicePurpose = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.invoiceTermsOfSale = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.invoiceComments = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.paperlessCommercialInvoiceCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral.ContentPanel)).BeginInit();
            this.sectionGeneral.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upsCustomsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upsCustomsPanel.ContentPanel)).BeginInit();
            this.upsCustomsPanel.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label18
            // 
            this.customsValueLabel.Location = new System.Drawing.Point(33, 10);
            this.customsValueLabel.TabIndex = 0;
            // 
            // customsValue
            // 
            this.customsValue.Location = new System.Drawing.Point(96, 7);
            this.customsValue.TabIndex = 1;
            // 
            // sectionGeneral.ContentPanel
            // 
            this.sectionGeneral.ContentPanel.Controls.Add(this.customsValueLabel);
            this.sectionGeneral.ContentPanel.Controls.Add(this.customsValue);
            this.sectionGeneral.ContentPanel.Controls.Add(this.label30);
            this.sectionGeneral.ContentPanel.Controls.Add(this.invoiceNumber);
            this.sectionGeneral.ContentPanel.Controls.Add(this.label4);
            this.sectionGeneral.ContentPanel.Controls.Add(this.customsDocumentType);
            this.sectionGeneral.ContentPanel.Controls.Add(this.invoiceDescription);
            this.sectionGeneral.ContentPanel.Controls.Add(this.label6);
            this.sectionGeneral.ContentPanel.Controls.Add(this.constomsDocumentsOnly);
            this.sectionGeneral.ContentPanel.Controls.Add(this.label17);
            this.sectionGeneral.Location = new System.Drawing.Point(6, 5);
            this.sectionGeneral.Size = new System.Drawing.Size(555, 165);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(6, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(89, 13);
            this.label30.TabIndex = 4;
            this.label30.Text = "Invoice Number:";
            // 
            // invoiceNumber
            // 
            this.invoiceNumber.Location = new System.Drawing.Point(95, 32);
            this.invoiceNumber.Name = "invoiceNumber";
            this.invoiceNumber.Size = new System.Drawing.Size(258, 21);
            this.invoiceNumber.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(15, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Doc Type:";
            // 
            // customsDocumentType
            // 
            this.customsDocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customsDocumentType.FormattingEnabled = true;
            this.customsDocumentType.Location = new System.Drawing.Point(95, 56);
            this.customsDocumentType.Name = "customsDocumentType";
            this.customsDocumentType.Size = new System.Drawing.Size(258, 21);
            this.customsDocumentType.TabIndex = 4;
            // 
            // constomsDocumentsOnly
            // 
            this.constomsDocumentsOnly.AutoSize = true;
            this.constomsDocumentsOnly.BackColor = System.Drawing.Color.White;
            this.constomsDocumentsOnly.Location = new System.Drawing.Point(95, 83);
            this.constomsDocumentsOnly.Name = "constomsDocumentsOnly";
            this.constomsDocumentsOnly.Size = new System.Drawing.Size(102, 17);
            this.constomsDocumentsOnly.TabIndex = 3;
            this.constomsDocumentsOnly.Text = "Customs Only";
            this.constomsDocumentsOnly.UseVisualStyleBackColor = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(15, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Shipment:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(6, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Description:";
            // 
            // invoiceDescription
            // 
            this.invoiceDescription.Location = new System.Drawing.Point(95, 107);
            this.invoiceDescription.Name = "invoiceDescription";
            this.invoiceDescription.Size = new System.Drawing.Size(258, 21);
            this.invoiceDescription.TabIndex = 5;
            // 
            // upsCustomsPanel
            // 
            this.upsCustomsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.paperlessAdditionalDocumentationCheckBox);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.label29);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.label8);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.label16);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.label15);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.invoiceOther);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.invoiceInsurance);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.invoiceFreight);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.invoicePurpose);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.invoiceTermsOfSale);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.label20);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.invoiceComments);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.label22);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.label19);
            this.upsCustomsPanel.ContentPanel.Controls.Add(this.paperlessCommercialInvoiceCheckBox);
            this.upsCustomsPanel.ExtraText = "";
            this.upsCustomsPanel.Location = new System.Drawing.Point(6, 542);
            this.upsCustomsPanel.Name = "upsCustomsPanel";
            this.upsCustomsPanel.SectionName = "upsCustomsPanel";
            this.upsCustomsPanel.SettingsKey = "upsCustomsPanel";
            this.upsCustomsPanel.Size = new System.Drawing.Size(521, 238);
            this.upsCustomsPanel.TabIndex = 2;
            // 
            // paperlessAdditionalDocumentationCheckBox
            // 
            this.paperlessAdditionalDocumentationCheckBox.AutoSize = true;
            this.paperlessAdditionalDocumentationCheckBox.BackColor = System.Drawing.Color.White;
            this.paperlessAdditionalDocumentationCheckBox.Location = new System.Drawing.Point(119, 29);
            this.paperlessAdditionalDocumentationCheckBox.Name = "paperlessAdditionalDocumentationCheckBox";
            this.paperlessAdditionalDocumentationCheckBox.Size = new System.Drawing.Size(263, 17);
            this.paperlessAdditionalDocumentationCheckBox.TabIndex = 2;
            this.paperlessAdditionalDocumentationCheckBox.Text = "Paperless Additional Documentation - typically email";
            this.paperlessAdditionalDocumentationCheckBox.UseVisualStyleBackColor = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(21, 30);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(93, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Commercial Invoice:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(27, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Other Charges:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(28, 185);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Insurance Value:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(41, 134);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "Freight Value:";
            // 
            // invoiceInsurance
            // 
            this.invoiceInsurance.Location = new System.Drawing.Point(120, 155);
            this.invoiceInsurance.Name = "invoiceInsurance";
            this.invoiceInsurance.Size = new System.Drawing.Size(95, 21);
            this.invoiceInsurance.TabIndex = 12;
            this.invoiceInsurance.Text = "0";
            // 
            // invoiceOther
            // 
            this.invoiceOther.Location = new System.Drawing.Point(120, 182);
            this.invoiceOther.Name = "invoiceOther";
            this.invoiceOther.Size = new System.Drawing.Size(95, 21);
            this.invoiceOther.TabIndex = 14;
            this.invoiceOther.Text = "0";
            // 
            // invoiceFreight
            // 
            this.invoiceFreight.Location = new System.Drawing.Point(120, 131);
            this.invoiceFreight.Name = "invoiceFreight";
            this.invoiceFreight.Size = new System.Drawing.Size(95, 21);
            this.invoiceFreight.TabIndex = 4;
            this.invoiceFreight.Text = "0";
            // 
            // invoicePurpose
            // 
            this.invoicePurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invoicePurpose.FormattingEnabled = true;
            this.invoicePurpose.Location = new System.Drawing.Point(119, 77);
            this.invoicePurpose.Name = "invoicePurpose";
            this.invoicePurpose.Size = new System.Drawing.Size(161, 21);
            this.invoicePurpose.TabIndex = 6;
            // 
            // invoiceTermsOfSale
            // 
            this.invoiceTermsOfSale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invoiceTermsOfSale.FormattingEnabled = true;
            this.invoiceTermsOfSale.Location = new System.Drawing.Point(119, 50);
            this.invoiceTermsOfSale.Name = "invoiceTermsOfSale";
            this.invoiceTermsOfSale.Size = new System.Drawing.Size(161, 21);
            this.invoiceTermsOfSale.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(64, 80);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Purpose:";
            // 
            // invoiceComments
            // 
            this.invoiceComments.Location = new System.Drawing.Point(119, 104);
            this.invoiceComments.Name = "invoiceComments";
            this.invoiceComments.Size = new System.Drawing.Size(161, 21);
            this.invoiceComments.TabIndex = 8;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(53, 107);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(61, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "Description:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(39, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Terms of Sale:";
            // 
            // paperlessCommercialInvoiceCheckBox
            // 
            this.paperlessCommercialInvoiceCheckBox.AutoSize = true;
            this.paperlessCommercialInvoiceCheckBox.BackColor = System.Drawing.Color.White;
            this.paperlessCommercialInvoiceCheckBox.Location = new System.Drawing.Point(12, 8);
            this.paperlessCommercialInvoiceCheckBox.Name = "paperlessCommercialInvoiceCheckBox";
            this.paperlessCommercialInvoiceCheckBox.Size = new System.Drawing.Size(129, 17);
            this.paperlessCommercialInvoiceCheckBox.TabIndex = 0;
            this.paperlessCommercialInvoiceCheckBox.Text = "Paperless Commercial";
            this.paperlessCommercialInvoiceCheckBox.UseVisualStyleBackColor = false;
            this.paperlessCommercialInvoiceCheckBox.CheckedChanged += new System.EventHandler(this.paperlessCommercialInvoiceCheckBox_CheckedChanged);
            // 
            // UpsCustomsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upsCustomsPanel);
            this.Name = "CommonDetailsControl";
            this.Size = new System.Drawing.Size(513, 727);
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral.ContentPanel)).EndInit();
            this.sectionGeneral.ContentPanel.ResumeLayout(false);
            this.sectionGeneral.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upsCustomsPanel.ContentPanel)).EndInit();
            this.upsCustomsPanel.ContentPanel.ResumeLayout(false);
            this.upsCustomsPanel.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upsCustomsPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
