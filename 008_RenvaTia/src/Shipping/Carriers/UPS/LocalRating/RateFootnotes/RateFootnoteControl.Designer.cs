using RenvaTia.Properties;

namespace RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes
{
    partial class RateFootnoteControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkAccountManager = new System.Windows.Forms.LinkLabel();
            this.pictureBoxWarning = new System.Windows.Forms.PictureBox();
            this.labelInstructions = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // linkAccountManager
            // 
            this.linkAccountManager.AutoSize = true;
            this.linkAccountManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.linkAccountManager.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
            this.linkAccountManager.Location = new System.Drawing.Point(305, 4);
            this.linkAccountManager.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.linkAccountManager.Name = "linkAccountManager";
            this.linkAccountManager.Size = new System.Drawing.Size(48, 18);
            this.linkAccountManager.TabIndex = 1;
            this.linkAccountManager.TabStop = true;
            this.linkAccountManager.Text = "Account";
            this.linkAccountManager.UseCompatibleTextRendering = true;
            this.linkAccountManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnManageUpsAccounts);
            // 
            // pictureBoxWarning
            // 
            this.pictureBoxWarning.Image = global::RenvaTia.Properties.Resources.information16;
            this.pictureBoxWarning.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxWarning.TabIndex = 4;
            this.pictureBoxWarning.TabStop = false;
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Location = new System.Drawing.Point(25, 4);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(274, 13);
            this.labelInstructions.TabIndex = 5;
            this.labelInstructions.Text = "Go to your UPS Account Manager to select your SurePost";
            // 
            // RateFootnoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelInstructions);
            this.Controls.Add(this.pictureBoxWarning);
            this.Controls.Add(this.linkAccountManager);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "UpsSurePostFootnoteControl";
            this.Size = new System.Drawing.Size(390, 21);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkAccountManager;
        private System.Windows.Forms.PictureBox pictureBoxWarning;
        private System.Windows.Forms.Label labelInstructions;
    }
}
