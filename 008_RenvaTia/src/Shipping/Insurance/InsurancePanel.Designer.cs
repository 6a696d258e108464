namespace RenvaTia.Shipping.Insurance
{
	partial class InsurancePanel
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
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.validationErrorPanel = new System.Windows.Forms.Panel();
			this.claimsEmailLink = new RenvaTia.Shipping.Insurance.ClaimsEmailLink();
			this.pendingAndErrorLabel = new RenvaTia.UI.Controls.AutoHeightTextPanel();
			this.insuranceForm = new RenvaTia.Shipping.Insurance.InsuranceForm();
			this.claimControl = new RenvaTia.Shipping.Insurance.InsuranceClaimControl();
			this.validationErrorPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// validationErrorPanel
			// 
			this.validationErrorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.validationErrorPanel.Controls.Add(this.claimsEmailLink);
			this.validationErrorPanel.Controls.Add(this.pendingAndErrorLabel);
			this.validationErrorPanel.Location = new System.Drawing.Point(11, 9);
			this.validationErrorPanel.Name = "validationErrorPanel";
			this.validationErrorPanel.Size = new System.Drawing.Size(430, 83);
			this.validationErrorPanel.TabIndex = 5;
			// 
			// claimsEmailLink
			// 
			this.claimsEmailLink.Dock = System.Windows.Forms.DockStyle.Fill;
			this.claimsEmailLink.Location = new System.Drawing.Point(0, 17);
			this.claimsEmailLink.Name = "claimsEmailLink";
			this.claimsEmailLink.Size = new System.Drawing.Size(430, 66);
			this.claimsEmailLink.TabIndex = 4;
			// 
			// pendingAndErrorLabel
			// 
			this.pendingAndErrorLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pendingAndErrorLabel.Location = new System.Drawing.Point(0, 0);
			this.pendingAndErrorLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
			this.pendingAndErrorLabel.Name = "pendingAndErrorLabel";
			this.pendingAndErrorLabel.Size = new System.Drawing.Size(430, 17);
			this.pendingAndErrorLabel.TabIndex = 1;
			// 
			// insuranceForm
			// 
			this.insuranceForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.insuranceForm.AutoSize = true;
			this.insuranceForm.CompletedAction = null;
			this.insuranceForm.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.insuranceForm.Location = new System.Drawing.Point(6, 410);
			this.insuranceForm.Name = "insuranceForm";
			this.insuranceForm.Size = new System.Drawing.Size(413, 369);
			this.insuranceForm.TabIndex = 3;
			// 
			// claimControl
			// 
			this.claimControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.claimControl.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.claimControl.Location = new System.Drawing.Point(7, 92);
			this.claimControl.Name = "claimControl";
			this.claimControl.Size = new System.Drawing.Size(412, 314);
			this.claimControl.TabIndex = 1;
			// 
			// InsurancePanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.validationErrorPanel);
			this.Controls.Add(this.insuranceForm);
			this.Controls.Add(this.claimControl);
			this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "InsurancePanel";
			this.Size = new System.Drawing.Size(440, 809);
			this.validationErrorPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel validationErrorPanel;
		private RenvaTia.UI.Controls.AutoHeightTextPanel pendingAndErrorLabel;
	}
}
