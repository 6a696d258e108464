namespace RenvaTia.Stores.Management
{
    partial class ComputerPolicyPanel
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
            this.labelDownloadPolicy = new System.Windows.Forms.Label();
            this.comboDownloadPolicy = new RenvaTia.Stores.Management.StoreSelectionComboBox();
            this.linkComputers = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.addressControl = new RenvaTia.Stores.Management.AutoDownloadSettingsControl();
            this.SuspendLayout();
            // 
            // labelDownloadPolicy
            // 
            this.labelDownloadPolicy.AutoSize = true;
            this.labelDownloadPolicy.Location = new System.Drawing.Point(0, 3);
            this.labelDownloadPolicy.Name = "labelDownloadPolicy";
            this.labelDownloadPolicy.Size = new System.Drawing.Size(222, 13);
            this.labelDownloadPolicy.TabIndex = 3;
            this.labelDownloadPolicy.Text = "Download policy for this computer:";
            // 
            // comboDownloadPolicy
            // 
            this.comboDownloadPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDownloadPolicy.FormattingEnabled = true;
            this.comboDownloadPolicy.Location = new System.Drawing.Point(234, 0);
            this.comboDownloadPolicy.Name = "comboDownloadPolicy";
            this.comboDownloadPolicy.Size = new System.Drawing.Size(121, 21);
            this.comboDownloadPolicy.TabIndex = 5;
            // 
            // linkComputers
            // 
            this.linkComputers.AutoSize = true;
            this.linkComputers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkComputers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.linkComputers.ForeColor = System.Drawing.Color.Blue;
            this.linkComputers.Location = new System.Drawing.Point(362, 3);
            this.linkComputers.Name = "linkComputers";
            this.linkComputers.Size = new System.Drawing.Size(148, 13);
            this.linkComputers.TabIndex = 4;
            this.linkComputers.Text = "Choose computers";
            this.linkComputers.Click += new System.EventHandler(this.OnOpenStoreDownload);
            // 
            // addressControl
            // 
            this.addressControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addressControl.Location = new System.Drawing.Point(0, 27);
            this.addressControl.Name = "addressControl";
            this.addressControl.Size = new System.Drawing.Size(292, 51);
            this.addressControl.TabIndex = 6;
            // 
            // ComputerPolicyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDownloadPolicy);
            this.Controls.Add(this.comboDownloadPolicy);
            this.Controls.Add(this.linkComputers);
            this.Controls.Add(this.addressControl);
            this.Name = "ComputerPolicyPanel";
            this.Size = new System.Drawing.Size(544, 73);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDownloadPolicy;
        private StoreSelectionComboBox comboDownloadPolicy;
        private RenvaTia.UI.Controls.HyperlinkLabel linkComputers;
        private AutoDownloadSettingsControl addressControl;
    }
}
