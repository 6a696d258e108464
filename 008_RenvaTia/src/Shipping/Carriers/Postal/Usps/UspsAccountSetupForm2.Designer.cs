namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    partial class UspsAccountSetupForm2
    {
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button buttonCancel;
        protected PostalAccountControl StandardPanel;
        protected UspsAccountControl2 UspsPanel;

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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UspsAccountSetupForm2));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.UspsPanel = new UspsAccountControl2();
            this.StandardPanel = new PostalAccountControl();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(353, 447);
            this.buttonCancel.Name = "";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // UspsPanel
            // 
            this.UspsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UspsPanel.SetStatusText(resources.GetString(""));
            this.UspsPanel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UspsPanel.SetSaveLinkText("");
            this.UspsPanel.Location = new System.Drawing.Point(3, 225);
            this.UspsPanel.Name = "";
            this.UspsPanel.Size = new System.Drawing.Size(425, 193);
            this.UspsPanel.TabIndex = 2;
            // 
            // StandardPanel
            // 
            this.StandardPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.StandardPanel.SetDescription(resources.GetString(""));
            this.StandardPanel.SetHeading("");
            this.StandardPanel.Location = new System.Drawing.Point(3, 12);
            this.StandardPanel.Name = "";
            this.StandardPanel.Size = new System.Drawing.Size(425, 207);
            this.StandardPanel.TabIndex = 0;
            this.StandardPanel.SetFooter("");
            // 
            // UspsAccountSetupForm2
            // 
            this.AcceptButton = this.buttonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(443, 478);
            this.Controls.Add(this.UspsPanel);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.StandardPanel);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.ResumeLayout(false);
        }
    }
}
