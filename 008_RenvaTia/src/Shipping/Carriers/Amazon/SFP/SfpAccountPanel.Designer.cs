namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    partial class SfpAccountPanel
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
            if (disposing && components != null)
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
            this.sectionAccount = new RenvaTia.UI.Controls.SectionHeader();
            this.onAmazonManageAccount = new System.Windows.Forms.Button();
            this.labelAccountInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // sectionAccount
            //
            this.sectionAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.sectionAccount.Location = new System.Drawing.Point(0, 0);
            this.sectionAccount.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.sectionAccount.Name = "sectionAccount";
            this.sectionAccount.Size = new System.Drawing.Size(496, 22);
            this.sectionAccount.TabIndex = 17;
            this.sectionAccount.Text = "Amazon Account";
            //
            // onAmazonManageAccount
            //
            this.onAmazonManageAccount.Location = new System.Drawing.Point(3, 58);
            this.onAmazonManageAccount.Name = "onAmazonManageAccount";
            this.onAmazonManageAccount.Size = new System.Drawing.Size(128, 23);
            this.onAmazonManageAccount.TabIndex = 18;
            this.onAmazonManageAccount.Text = "Manage Amazon Account";
            this.onAmazonManageAccount.UseVisualStyleBackColor = true;
            this.onAmazonManageAccount.Click += new System.EventHandler(this.OnManageAccount);
            //
            // labelAccountInfo
            //
            this.labelAccountInfo.AutoSize = true;
            this.labelAccountInfo.Location = new System.Drawing.Point(3, 28);
            this.labelAccountInfo.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelAccountInfo.Name = "labelAccountInfo";
            this.labelAccountInfo.Size = new System.Drawing.Size(404, 26);
            this.labelAccountInfo.TabIndex = 19;
            this.labelAccountInfo.Text = "Link your Amazon account to purchase shipping labels through Amazon.";
            //
            // SfpAccountPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelAccountInfo);
            this.Controls.Add(this.onAmazonManageAccount);
            this.Controls.Add(this.sectionAccount);
            this.Name = "SfpAccountPanel";
            this.Size = new System.Drawing.Size(496, 88);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenvaTia.UI.Controls.SectionHeader sectionAccount;
        private System.Windows.Forms.Button onAmazonManageAccount;
        private System.Windows.Forms.Label labelAccountInfo;
    }
}
