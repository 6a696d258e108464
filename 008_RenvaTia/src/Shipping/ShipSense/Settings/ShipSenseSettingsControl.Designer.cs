namespace RenvaTia.Shipping.ShipSense.Settings
{
    partial class ShipSenseSettingsControl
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
            this.packageSettingsPanel = new System.Windows.Forms.Panel();
            this.packageSettingsControl = new CheckedKeysControl();
            this.titleLabel = new System.Windows.Forms.Label();
            this.emptyDataMessageLabel = new System.Windows.Forms.Label();
            this.packageSettingsIntroLabel = new RenvaTia.UI.Controls.SectionHeader();
            this.headerPackageControl = new RenvaTia.UI.Controls.SectionHeader();
            this.unrestrictableBehaviorHeaderPackageControl = new RenvaTia.UI.Controls.EntryStackPanel();
            this.packageSettingsPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // packageSettingsPanel
            //
            this.packageSettingsPanel.BackColor = System.Drawing.Color.White;
            this.packageSettingsPanel.Controls.Add(this.packageSettingsControl);
            this.packageSettingsPanel.Location = new System.Drawing.Point(5, 47);
            this.packageSettingsPanel.Name = "packageSettingsPanel";
            this.packageSettingsPanel.Size = new System.Drawing.Size(479, 231);
            this.packageSettingsPanel.TabIndex = 2;
            //
            // packageSettingsControl
            //
            this.packageSettingsControl.Location = new System.Drawing.Point(16, 1);
            this.packageSettingsControl.Name = "packageSettingsControl";
            this.packageSettingsControl.Size = new System.Drawing.Size(187, 230);
            this.packageSettingsControl.TabIndex = 0;
            //
            // titleLabel
            //
            this.titleLabel.Location = new System.Drawing.Point(16, 310);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(474, 42);
            this.titleLabel.TabIndex = 5;
            this.titleLabel.Text = "You can override the weight/dims for specific orders. Regardless of any rules or TangoTags, this package will always be used.";
            //
            // emptyDataMessageLabel
            //
            this.emptyDataMessageLabel.AutoSize = true;
            this.emptyDataMessageLabel.Location = new System.Drawing.Point(18, 30);
            this.emptyDataMessageLabel.Name = "emptyDataMessageLabel";
            this.emptyDataMessageLabel.Size = new System.Drawing.Size(386, 13);
            this.emptyDataMessageLabel.TabIndex = 7;
            this.emptyDataMessageLabel.Text = "Note that if the package weight or dimensions are empty, ShipSense will not honor" +
    " the setting.";
            //
            // packageSettingsIntroLabel
            //
            this.packageSettingsIntroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.packageSettingsIntroLabel.Location = new System.Drawing.Point(3, 3);
            this.packageSettingsIntroLabel.Name = "packageSettingsIntroLabel";
            this.packageSettingsIntroLabel.Size = new System.Drawing.Size(487, 22);
            this.packageSettingsIntroLabel.TabIndex = 9;
            this.packageSettingsIntroLabel.Text = "Override Settings";
            //
            // headerPackageControl
            //
            this.headerPackageControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.headerPackageControl.Location = new System.Drawing.Point(3, 282);
            this.headerPackageControl.Name = "headerPackageControl";
            this.headerPackageControl.Size = new System.Drawing.Size(487, 22);
            this.headerPackageControl.TabIndex = 10;
            this.headerPackageControl.Text = "Package settings";
            //
            // unrestrictableBehaviorHeaderPackageControl
            //
            this.unrestrictableBehaviorHeaderPackageControl.ButtonText = "Add";
            this.unrestrictableBehaviorHeaderPackageControl.AutoSize = true;
            this.unrestrictableBehaviorHeaderPackageControl.Location = new System.Drawing.Point(3, 355);
            this.unrestrictableBehaviorHeaderPackageControl.Name = "unrestrictableBehaviorHeaderPackageControl";
            this.unrestrictableBehaviorHeaderPackageControl.Size = new System.Drawing.Size(475, 38);
            this.unrestrictableBehaviorHeaderPackageControl.TabIndex = 11;
            //
            // ShipSenseSettingsControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.unrestrictableBehaviorHeaderPackageControl);
            this.Controls.Add(this.headerPackageControl);
            this.Controls.Add(this.packageSettingsIntroLabel);
            this.Controls.Add(this.emptyDataMessageLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.packageSettingsPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "ShipSenseSettingsControl";
            this.Size = new System.Drawing.Size(494, 420);
            this.packageSettingsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel packageSettingsPanel;
        private CheckedKeysControl packageSettingsControl;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label emptyDataMessageLabel;
        private UI.Controls.SectionHeader packageSettingsIntroLabel;
        private UI.Controls.SectionHeader headerPackageControl;
        private UI.Controls.EntryStackPanel unrestrictableBehaviorHeaderPackageControl;
    }
}
