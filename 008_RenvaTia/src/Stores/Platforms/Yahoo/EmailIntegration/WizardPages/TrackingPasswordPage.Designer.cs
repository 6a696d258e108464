namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages
{
    partial class TrackingPasswordPage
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
            this.trackingCheckBox = new System.Windows.Forms.CheckBox();
            this.trackingPanel = new System.Windows.Forms.Panel();
            this.trackingHelpLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.viewIntructions = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.trackingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(25, 11);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(94, 13);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Setup Complete";
            // 
            // bodyLabel
            // 
            this.bodyLabel.Location = new System.Drawing.Point(28, 30);
            this.bodyLabel.Name = "bodyLabel";
            this.bodyLabel.Size = new System.Drawing.Size(443, 37);
            this.bodyLabel.TabIndex = 1;
            this.bodyLabel.Text = "The preparations for RenvaTia to work with Yahoo! order-email parsing are now co" +
    "mplete.";
            // 
            // trackingCheckBox
            // 
            this.trackingCheckBox.AutoSize = true;
            this.trackingCheckBox.Checked = true;
            this.trackingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.trackingCheckBox.Location = new System.Drawing.Point(31, 68);
            this.trackingCheckBox.Name = "trackingCheckBox";
            this.trackingCheckBox.Size = new System.Drawing.Size(458, 17);
            this.trackingCheckBox.TabIndex = 2;
            this.trackingCheckBox.Text = "RenvaTia can track its processing progress in your Yahoo! message folder, allowi" +
    "ng you to leave it in your inbox while marking which emails have been downloaded" +
    ".";
            this.trackingCheckBox.UseVisualStyleBackColor = true;
            this.trackingCheckBox.CheckedChanged += new System.EventHandler(this.OnTrackingCheckedChanged);
            // 
            // trackingPanel
            // 
            this.trackingPanel.Controls.Add(this.trackingHelpLabel);
            this.trackingPanel.Controls.Add(this.passwordTextBox);
            this.trackingPanel.Controls.Add(this.passwordLabel);
            this.trackingPanel.Controls.Add(this.viewIntructions);
            this.trackingPanel.Location = new System.Drawing.Point(26, 87);
            this.trackingPanel.Name = "trackingPanel";
            this.trackingPanel.Size = new System.Drawing.Size(461, 49);
            this.trackingPanel.TabIndex = 5;
            // 
            // trackingHelpLabel
            // 
            this.trackingHelpLabel.AutoSize = true;
            this.trackingHelpLabel.Location = new System.Drawing.Point(70, 3);
            this.trackingHelpLabel.Name = "trackingHelpLabel";
            this.trackingHelpLabel.Size = new System.Drawing.Size(301, 13);
            this.trackingHelpLabel.TabIndex = 5;
            this.trackingHelpLabel.Text = "This is optional, and you can always modify it later in the module settings.";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(202, 23);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(224, 21);
            this.passwordTextBox.TabIndex = 4;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(24, 26);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(172, 13);
            this.passwordLabel.TabIndex = 3;
            this.passwordLabel.Text = "Email entry correlation tag password:";
            // 
            // viewIntructions
            // 
            this.viewIntructions.AutoSize = true;
            this.viewIntructions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewIntructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.viewIntructions.ForeColor = System.Drawing.Color.Blue;
            this.viewIntructions.Location = new System.Drawing.Point(21, 3);
            this.viewIntructions.Name = "viewIntructions";
            this.viewIntructions.Size = new System.Drawing.Size(53, 13);
            this.viewIntructions.TabIndex = 4;
            this.viewIntructions.Text = "View help";
            // 
            // TrackingPasswordPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trackingPanel);
            this.Controls.Add(this.trackingCheckBox);
            this.Controls.Add(this.bodyLabel);
            this.Controls.Add(this.titleLabel);
            this.Description = "Let RenvaTia track its progress in the Yahoo! inbox.";
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TrackingPasswordPage";
            this.Size = new System.Drawing.Size(495, 344);
            this.Title = "Email setup - Step 4";
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNext));
            this.trackingPanel.ResumeLayout(false);
            this.trackingPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label bodyLabel;
        private System.Windows.Forms.CheckBox trackingCheckBox;
        private System.Windows.Forms.Panel trackingPanel;
        private System.Windows.Forms.Label trackingHelpLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private RenvaTia.UI.Controls.HyperlinkLabel viewIntructions;
    }
}
