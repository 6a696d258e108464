using System.Windows.Forms;
using RenvaTia.Stores.Platforms.Etsy;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Shopify.WizardPages
{
    partial class ShopifyAccountPage2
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.etsyApiRequestControl = new RenvaTia.Stores.Platforms.Etsy.EtsyAccountControl();
            this.label3 = new System.Windows.Forms.Label();
            this.continueWithoutCredentialsLink = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.nameForShopLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // etsyApiRequestControl
            // 
            this.etsyApiRequestControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etsyApiRequestControl.Location = new System.Drawing.Point(47, 50);
            this.etsyApiRequestControl.Name = "etsyApiRequestControl";
            this.etsyApiRequestControl.Size = new System.Drawing.Size(469, 81);
            this.etsyApiRequestControl.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label3.Location = new System.Drawing.Point(24, 134);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(397, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "You can enter this information later in Edit -> Manage Stores.";
            // 
            // continueWithoutCredentialsLink
            // 
            this.continueWithoutCredentialsLink.AutoSize = true;
            this.continueWithoutCredentialsLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.continueWithoutCredentialsLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.continueWithoutCredentialsLink.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.continueWithoutCredentialsLink.Location = new System.Drawing.Point(424, 134);
            this.continueWithoutCredentialsLink.Name = "continueWithoutCredentialsLink";
            this.continueWithoutCredentialsLink.Size = new System.Drawing.Size(55, 13);
            this.continueWithoutCredentialsLink.TabIndex = 13;
            this.continueWithoutCredentialsLink.Text = "Continue ->";
            this.continueWithoutCredentialsLink.Click += new System.EventHandler(this.OnContinueWithoutCredentials);
            // 
            // nameForShopLabel
            // 
            this.nameForShopLabel.Location = new System.Drawing.Point(24, 14);
            this.nameForShopLabel.Margin = new System.Windows.Forms.Padding(0);
            this.nameForShopLabel.Name = "nameForShopLabel";
            this.nameForShopLabel.Size = new System.Drawing.Size(518, 33);
            this.nameForShopLabel.TabIndex = 14;
            this.nameForShopLabel.Text = "Setup will now retrieve the name for your shop. If you share multiple Shopify acc" +
    "ounts with RenvaTia, you can use this name to tell them apart:";
            // 
            // EtsyWizardSetupPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nameForShopLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.continueWithoutCredentialsLink);
            this.Controls.Add(this.etsyApiRequestControl);
            this.Name = "EtsyWizardSetupPage";
            this.Size = new System.Drawing.Size(566, 238);
            this.AddNextPageCommitted(new System.EventHandler<WizardMovingEventArgs>(this.OnStepNextAsync));
            this.AddPageChanging(new System.EventHandler<WizardCommitEventArgs>(this.OnStepNext));
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private EtsyAccountControl etsyApiRequestControl;
        private Label label3;
        private RenvaTia.UI.Controls.HyperlinkLabel continueWithoutCredentialsLink;
        private Label nameForShopLabel;
    }
}
