namespace RenvaTia.Stores.Platforms.Shopify.WizardPages
{
    partial class ShopifyAccountPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AuthorizationControl authorizationControl;
        private System.Windows.Forms.Label titleLabel;
        private RenvaTia.UI.Controls.HyperlinkLabel linkControl;
        private System.Windows.Forms.Label linkInstructionsLabel;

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
            this.authorizationControl = new AuthorizationControl();
            this.linkControl = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.linkInstructionsLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.titleLabel.Location = new System.Drawing.Point(10, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(518, 30);
            this.titleLabel.TabIndex = 20;
            this.titleLabel.Text = "If you do not yet have authorization to download orders from Shopify, your admin should contact Auth1 to receive an ApiKey. If you already have an ApiKey, please enter it here.";
            this.authorizationControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authorizationControl.Location = new System.Drawing.Point(25, 47);
            this.authorizationControl.Name = "authorizationControl";
            this.authorizationControl.Size = new System.Drawing.Size(551, 31);
            this.authorizationControl.TabIndex = 0;
            this.linkControl.AutoSize = true;
            this.linkControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkControl.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.linkControl.Location = new System.Drawing.Point(404, 94);
            this.linkControl.Name = "linkControl";
            this.linkControl.Size = new System.Drawing.Size(55, 13);
            this.linkControl.TabIndex = 22;
            this.linkControl.Text = "linkLabel1";
            this.linkControl.Click += new System.EventHandler(this.OnOpenShopWizardPageLink);
            this.linkInstructionsLabel.AutoSize = true;
            this.linkInstructionsLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.linkInstructionsLabel.Location = new System.Drawing.Point(10, 94);
            this.linkInstructionsLabel.Name = "linkInstructionsLabel";
            this.linkInstructionsLabel.Size = new System.Drawing.Size(397, 13);
            this.linkInstructionsLabel.TabIndex = 21;
            this.linkInstructionsLabel.Text = "Or you can download your API key by clicking the link below and log in. It will b" +
    "e emailed to you.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkControl);
            this.Controls.Add(this.linkInstructionsLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.authorizationControl);
            this.Name = "AuthorizationPage";
            this.Size = new System.Drawing.Size(579, 255);
            this.StepNext += new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnStepNext);
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNextAsync));
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
