namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages
{
    partial class StoreSelectionPage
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.bodyLabel = new System.Windows.Forms.Label();
            this.usingCommerceRadio = new System.Windows.Forms.RadioButton();
            this.usingTemplateRadio = new System.Windows.Forms.RadioButton();
            this.accountGrid = new RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.EmailAccountGrid();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(25, 11);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(100, 13);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Preview your sequence number. Enter your store name if it does not appear above y" +
                                   "our preview number.";
            // 
            // bodyLabel
            // 
            this.bodyLabel.CausesValidation = false;
            this.bodyLabel.Location = new System.Drawing.Point(28, 31);
            this.bodyLabel.Name = "bodyLabel";
            this.bodyLabel.Size = new System.Drawing.Size(510, 18);
            this.bodyLabel.TabIndex = 1;
            this.bodyLabel.Text = "Current Sequence # (Latest 6/16/2011 11:47 AM on order # 3002006128172)   ";
            // 
            // usingCommerceRadio
            // 
            this.usingCommerceRadio.AutoSize = true;
            this.usingCommerceRadio.Checked = true;
            this.usingCommerceRadio.Location = new System.Drawing.Point(30, 51);
            this.usingCommerceRadio.Name = "usingCommerceRadio";
            this.usingCommerceRadio.Size = new System.Drawing.Size(348, 17);
            this.usingCommerceRadio.TabIndex = 4;
            this.usingCommerceRadio.TabStop = true;
            this.usingCommerceRadio.Text = "Yahoo! Merchant Solutions/Stores Unlimited with a customized confirmation email";
            this.usingCommerceRadio.UseVisualStyleBackColor = true;
            this.usingCommerceRadio.CheckedChanged += new System.EventHandler(this.OnTemplateChecked);
            // 
            // usingTemplateRadio
            // 
            this.usingTemplateRadio.AutoSize = true;
            this.usingTemplateRadio.Location = new System.Drawing.Point(31, 180);
            this.usingTemplateRadio.Name = "usingTemplateRadio";
            this.usingTemplateRadio.Size = new System.Drawing.Size(270, 17);
            this.usingTemplateRadio.TabIndex = 6;
            this.usingTemplateRadio.Text = "Yahoo! template with my store name specified above in the subject line";
            this.usingTemplateRadio.UseVisualStyleBackColor = true;
            this.usingTemplateRadio.CheckedChanged += new System.EventHandler(this.OnTemplateChecked);
            // 
            // accountGrid
            // 
            this.accountGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountGrid.Location = new System.Drawing.Point(44, 73);
            this.accountGrid.Name = "accountGrid";
            this.accountGrid.Size = new System.Drawing.Size(513, 105);
            this.accountGrid.TabIndex = 7;
            // 
            // StoreSelectionPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accountGrid);
            this.Controls.Add(this.usingTemplateRadio);
            this.Controls.Add(this.usingCommerceRadio);
            this.Controls.Add(this.bodyLabel);
            this.Controls.Add(this.titleLabel);
            this.Description = "Let RenvaTia track its progress in the Yahoo! inbox.";
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StoreSelectionPage";
            this.Size = new System.Drawing.Size(562, 262);
            this.Title = "Email setup - Step 2";
            this.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnLoadSettings));
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNext));
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label bodyLabel;
        private System.Windows.Forms.RadioButton usingCommerceRadio;
        private System.Windows.Forms.RadioButton usingTemplateRadio;
        private EmailAccountGrid accountGrid;
    }
}
