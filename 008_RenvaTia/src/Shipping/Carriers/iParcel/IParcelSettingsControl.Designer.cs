namespace RenvaTia.Shipping.Carriers.iParcel
{
    partial class IParcelSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.optionsControl = new RenvaTia.Shipping.Carriers.iParcel.ZplSettingsControl();
            this.insurancePanel = new System.Windows.Forms.Panel();
            this.linkPennyInfo = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.labelInsuranceProtection = new System.Windows.Forms.Label();
            this.useInsurancePennyOne = new System.Windows.Forms.CheckBox();
            this.labelInsuranceProvider = new System.Windows.Forms.Label();
            this.iParcelInsuranceProvider = new RenvaTia.Shipping.Insurance.InsuranceControl();
            this.iParcelAccounts = new RenvaTia.Shipping.Carriers.iParcel.IParcelAccountsControl();
            this.labelAccounts = new System.Windows.Forms.Label();
            this.excludedServicesControl = new RenvaTia.Shipping.Carriers.iParcel.IParcelCarrierSettings();
            this.insurancePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // optionsControl
            // 
            this.optionsControl.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsControl.Location = new System.Drawing.Point(6, 3);
            this.optionsControl.Name = "";
            this.optionsControl.Size = new System.Drawing.Size(427, 71);
            this.optionsControl.TabIndex = 0;
            // 
            // insurancePanel
            // 
            this.insurancePanel.Controls.Add(this.linkPennyInfo);
            this.insurancePanel.Controls.Add(this.labelInsuranceProtection);
            this.insurancePanel.Controls.Add(this.useInsurancePennyOne);
            this.insurancePanel.Controls.Add(this.labelInsuranceProvider);
            this.insurancePanel.Controls.Add(this.iParcelInsuranceProvider);
            this.insurancePanel.Location = new System.Drawing.Point(0, 487);
            this.insurancePanel.Margin = new System.Windows.Forms.Padding(0);
            this.insurancePanel.Name = "";
            this.insurancePanel.Size = new System.Drawing.Size(456, 106);
            this.insurancePanel.TabIndex = 18;
            // 
            // linkPennyInfo
            // 
            this.linkPennyInfo.AutoSize = true;
            this.linkPennyInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkPennyInfo.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkPennyInfo.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.linkPennyInfo.Location = new System.Drawing.Point(320, 24);
            this.linkPennyInfo.Name = "";
            this.linkPennyInfo.Size = new System.Drawing.Size(65, 13);
            this.linkPennyInfo.TabIndex = 19;
            this.linkPennyInfo.Text = "";
            this.linkPennyInfo.Click += new System.EventHandler(this.OnRegisterForInsurance);
            // 
            // labelInsuranceProtection
            // 
            this.labelInsuranceProtection.AutoSize = true;
            this.labelInsuranceProtection.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInsuranceProtection.Location = new System.Drawing.Point(8, 3);
            this.labelInsuranceProtection.Name = "";
            this.labelInsuranceProtection.Size = new System.Drawing.Size(127, 13);
            this.labelInsuranceProtection.TabIndex = 20;
            this.labelInsuranceProtection.Text = "";
            // 
            // useInsurancePennyOne
            // 
            this.useInsurancePennyOne.AutoSize = true;
            this.useInsurancePennyOne.Location = new System.Drawing.Point(27, 23);
            this.useInsurancePennyOne.Name = "";
            this.useInsurancePennyOne.Size = new System.Drawing.Size(298, 17);
            this.useInsurancePennyOne.TabIndex = 18;
            this.useInsurancePennyOne.Text = "";
            this.useInsurancePennyOne.UseVisualStyleBackColor = true;
            // 
            // labelInsuranceProvider
            // 
            this.labelInsuranceProvider.AutoSize = true;
            this.labelInsuranceProvider.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInsuranceProvider.Location = new System.Drawing.Point(8, 51);
            this.labelInsuranceProvider.Name = "";
            this.labelInsuranceProvider.Size = new System.Drawing.Size(123, 13);
            this.labelInsuranceProvider.TabIndex = 7;
            this.labelInsuranceProvider.Text = "";
            // 
            // iParcelInsuranceProvider
            // 
            this.iParcelInsuranceProvider.SetProviderNoticeText("");
            this.iParcelInsuranceProvider.SetCustomProviderName("");
            this.iParcelInsuranceProvider.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iParcelInsuranceProvider.Location = new System.Drawing.Point(26, 67);
            this.iParcelInsuranceProvider.Name = "";
            this.iParcelInsuranceProvider.Size = new System.Drawing.Size(407, 30);
            this.iParcelInsuranceProvider.TabIndex = 8;
            this.iParcelInsuranceProvider.AddSelectionChanged(new System.EventHandler(this.OnISelectInsuranceProviderChanged));
            // 
            // iParcelAccounts
            // 
            this.iParcelAccounts.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iParcelAccounts.Location = new System.Drawing.Point(27, 99);
            this.iParcelAccounts.Name = "";
            this.iParcelAccounts.Size = new System.Drawing.Size(400, 168);
            this.iParcelAccounts.TabIndex = 19;
            // 
            // labelAccounts
            // 
            this.labelAccounts.AutoSize = true;
            this.labelAccounts.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAccounts.Location = new System.Drawing.Point(8, 78);
            this.labelAccounts.Name = "";
            this.labelAccounts.Size = new System.Drawing.Size(105, 13);
            this.labelAccounts.TabIndex = 20;
            this.labelAccounts.Text = "";
            // 
            // excludedServicesControl
            // 
            this.excludedServicesControl.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.excludedServicesControl.Location = new System.Drawing.Point(9, 280);
            this.excludedServicesControl.Name = "";
            this.excludedServicesControl.Size = new System.Drawing.Size(447, 200);
            this.excludedServicesControl.TabIndex = 21;
            // 
            // IParcelSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.excludedServicesControl);
            this.Controls.Add(this.labelAccounts);
            this.Controls.Add(this.iParcelAccounts);
            this.Controls.Add(this.insurancePanel);
            this.Controls.Add(this.optionsControl);
            this.Name = "";
            this.Size = new System.Drawing.Size(458, 605);
            this.insurancePanel.ResumeLayout(false);
            this.insurancePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenvaTia.Shipping.Carriers.iParcel.ZplSettingsControl optionsControl;
        private System.Windows.Forms.Panel insurancePanel;
        private System.Windows.Forms.Label labelInsuranceProvider;
        private RenvaTia.Shipping.Insurance.InsuranceControl iParcelInsuranceProvider;
        private RenvaTia.Shipping.Carriers.iParcel.IParcelAccountsControl iParcelAccounts;
        private System.Windows.Forms.Label labelAccounts;
        private RenvaTia.UI.Controls.HyperlinkLabel linkPennyInfo;
        private System.Windows.Forms.Label labelInsuranceProtection;
        private System.Windows.Forms.CheckBox useInsurancePennyOne;
        private RenvaTia.Shipping.Carriers.iParcel.IParcelCarrierSettings excludedServicesControl;
    }
}
