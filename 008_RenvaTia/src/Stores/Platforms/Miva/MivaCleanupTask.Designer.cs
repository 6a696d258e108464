namespace RenvaTia.Stores.Platforms.Miva
{
    partial class MivaCleanupTask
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
            this.commonSetupControl = new MivaCommonSetupControl();
            this.settingsHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.advancedHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboResponseEncoding = new System.Windows.Forms.ComboBox();
            this.mivaStoreHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.mivaScriptConnection = new MivaScriptConnectionAdapter();
            this.mivaStoreHeader2 = new RenvaTia.UI.Controls.SectionHeader();
            this.enableAddendumCheckoutData = new System.Windows.Forms.CheckBox();
            this.enableAddendumCheckoutDataLearnMore = new RenvaTia.UI.Controls.HelpLink2();
            this.SuspendLayout();
            // 
            // commonSetupControl
            // 
            this.commonSetupControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commonSetupControl.Location = new System.Drawing.Point(17, 132);
            this.commonSetupControl.Name = "commonSetupControl";
            this.commonSetupControl.Size = new System.Drawing.Size(410, 21);
            this.commonSetupControl.TabIndex = 0;
            // 
            // settingsHeader
            // 
            this.settingsHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsHeader.Location = new System.Drawing.Point(0, 104);
            this.settingsHeader.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.settingsHeader.Name = "settingsHeader";
            this.settingsHeader.Size = new System.Drawing.Size(435, 22);
            this.settingsHeader.TabIndex = 18;
            this.settingsHeader.Text = "Store Settings";
            // 
            // advancedHeader
            // 
            this.advancedHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.advancedHeader.Location = new System.Drawing.Point(0, 214);
            this.advancedHeader.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.advancedHeader.Name = "advancedHeader";
            this.advancedHeader.Size = new System.Drawing.Size(435, 22);
            this.advancedHeader.TabIndex = 19;
            this.advancedHeader.Text = "Advanced";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(18, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(409, 28);
            this.label5.TabIndex = 20;
            this.label5.Text = "If you experience any issues importing your orders with bad special characters, try changing this value from the default of ISO-8859-5 to UTF-8.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 287);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Response Encoding:";
            // 
            // comboResponseEncoding
            // 
            this.comboResponseEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboResponseEncoding.FormattingEnabled = true;
            this.comboResponseEncoding.Location = new System.Drawing.Point(136, 284);
            this.comboResponseEncoding.Name = "comboResponseEncoding";
            this.comboResponseEncoding.Size = new System.Drawing.Size(206, 21);
            this.comboResponseEncoding.TabIndex = 22;
            // 
            // mivaStoreHeader
            // 
            this.mivaStoreHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mivaStoreHeader.Location = new System.Drawing.Point(0, 0);
            this.mivaStoreHeader.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.mivaStoreHeader.Name = "mivaStoreHeader";
            this.mivaStoreHeader.Size = new System.Drawing.Size(435, 22);
            this.mivaStoreHeader.TabIndex = 20;
            this.mivaStoreHeader.Text = "Server administration";
            // 
            // mivaScriptConnection
            // 
            this.mivaScriptConnection.Location = new System.Drawing.Point(5, 25);
            this.mivaScriptConnection.Name = "mivaScriptConnection";
            this.mivaScriptConnection.Size = new System.Drawing.Size(404, 80);
            this.mivaScriptConnection.TabIndex = 23;
            // 
            // mivaStoreHeader2
            // 
            this.mivaStoreHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mivaStoreHeader2.Location = new System.Drawing.Point(0, 159);
            this.mivaStoreHeader2.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.mivaStoreHeader2.Name = "mivaStoreHeader2";
            this.mivaStoreHeader2.Size = new System.Drawing.Size(435, 22);
            this.mivaStoreHeader2.TabIndex = 19;
            this.mivaStoreHeader2.Text = "Current country granted in Miva Merchant module";
            // 
            // enableAddendumCheckoutData
            // 
            this.enableAddendumCheckoutData.AutoSize = true;
            this.enableAddendumCheckoutData.Location = new System.Drawing.Point(20, 190);
            this.enableAddendumCheckoutData.Name = "enableAddendumCheckoutData";
            this.enableAddendumCheckoutData.Size = new System.Drawing.Size(303, 17);
            this.enableAddendumCheckoutData.TabIndex = 24;
            this.enableAddendumCheckoutData.Text = "Include Add to Cart custom properties in Shipping Addendum on orders in RenvaTia";
            this.enableAddendumCheckoutData.UseVisualStyleBackColor = true;
            // 
            // enableAddendumCheckoutDataLearnMore
            // 
            this.enableAddendumCheckoutDataLearnMore.LinkText = "What is this?";
            this.enableAddendumCheckoutDataLearnMore.Location = new System.Drawing.Point(320, 192);
            this.enableAddendumCheckoutDataLearnMore.Name = "enableAddendumCheckoutDataLearnMore";
            this.enableAddendumCheckoutDataLearnMore.Size = new System.Drawing.Size(12, 12);
            this.enableAddendumCheckoutDataLearnMore.TabIndex = 25;
            this.enableAddendumCheckoutDataLearnMore.Url = "https://support.example/";
            // 
            // MivaCleanupTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.enableAddendumCheckoutDataLearnMore);
            this.Controls.Add(this.enableAddendumCheckoutData);
            this.Controls.Add(this.mivaStoreHeader2);
            this.Controls.Add(this.mivaScriptConnection);
            this.Controls.Add(this.mivaStoreHeader);
            this.Controls.Add(this.comboResponseEncoding);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.advancedHeader);
            this.Controls.Add(this.settingsHeader);
            this.Controls.Add(this.commonSetupControl);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MivaCleanupTask";
            this.Size = new System.Drawing.Size(435, 307);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MivaCommonSetupControl commonSetupControl;
        private RenvaTia.UI.Controls.SectionHeader settingsHeader;
        private RenvaTia.UI.Controls.SectionHeader advancedHeader;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboResponseEncoding;
        private RenvaTia.UI.Controls.SectionHeader mivaStoreHeader;
        private MivaScriptConnectionAdapter mivaScriptConnection;
        private RenvaTia.UI.Controls.SectionHeader mivaStoreHeader2;
        private System.Windows.Forms.CheckBox enableAddendumCheckoutData;
        private RenvaTia.UI.Controls.HelpLink2 enableAddendumCheckoutDataLearnMore;
    }
}
