namespace RenvaTia.Shipping.Carriers.UPS
{
    partial class MailInnovationsControl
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
            this.enableMailInnovations = new System.Windows.Forms.CheckBox();
            this.endorsementLabel = new System.Windows.Forms.Label();
            this.costCenterLabel = new System.Windows.Forms.Label();
            this.subscriptionIdLabel = new System.Windows.Forms.Label();
            this.customerKeyLabel = new System.Windows.Forms.Label();
            this.costCenter = new System.Windows.Forms.TextBox();
            this.subscriptionId = new System.Windows.Forms.TextBox();
            this.customerKey = new System.Windows.Forms.TextBox();
            this.endorsement = new System.Windows.Forms.ComboBox();
            this.helpLabel = new System.Windows.Forms.Label();
            this.carbonNeutral = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // enableMailInnovations
            // 
            this.enableMailInnovations.AutoSize = true;
            this.enableMailInnovations.Location = new System.Drawing.Point(3, 29);
            this.enableMailInnovations.Name = "";
            this.enableMailInnovations.Size = new System.Drawing.Size(128, 17);
            this.enableMailInnovations.TabIndex = 0;
            this.enableMailInnovations.Text = "";
            this.enableMailInnovations.UseVisualStyleBackColor = true;
            this.enableMailInnovations.CheckedChanged += new System.EventHandler(this.OnEnableMailInnovationsCheckedChanged);
            // 
            // endorsementLabel
            // 
            this.endorsementLabel.AutoSize = true;
            this.endorsementLabel.Location = new System.Drawing.Point(20, 80);
            this.endorsementLabel.Name = "";
            this.endorsementLabel.Size = new System.Drawing.Size(87, 13);
            this.endorsementLabel.TabIndex = 1;
            this.endorsementLabel.Text = "";
            // 
            // costCenterLabel
            // 
            this.costCenterLabel.AutoSize = true;
            this.costCenterLabel.Location = new System.Drawing.Point(25, 106);
            this.costCenterLabel.Name = "";
            this.costCenterLabel.Size = new System.Drawing.Size(80, 13);
            this.costCenterLabel.TabIndex = 2;
            this.costCenterLabel.Text = "";
            // 
            // subscriptionIdLabel
            // 
            this.subscriptionIdLabel.AutoSize = true;
            this.subscriptionIdLabel.Location = new System.Drawing.Point(24, 132);
            this.subscriptionIdLabel.Name = "";
            this.subscriptionIdLabel.Size = new System.Drawing.Size(81, 13);
            this.subscriptionIdLabel.TabIndex = 3;
            this.subscriptionIdLabel.Text = "";
            // 
            // customerKeyLabel
            // 
            this.customerKeyLabel.AutoSize = true;
            this.customerKeyLabel.Location = new System.Drawing.Point(13, 158);
            this.customerKeyLabel.Name = "";
            this.customerKeyLabel.Size = new System.Drawing.Size(94, 13);
            this.customerKeyLabel.TabIndex = 4;
            this.customerKeyLabel.Text = "";
            // 
            // costCenter
            // 
            this.costCenter.Location = new System.Drawing.Point(111, 103);
            this.costCenter.Name = "";
            this.costCenter.Size = new System.Drawing.Size(256, 20);
            this.costCenter.TabIndex = 6;
            // 
            // subscriptionId
            // 
            this.subscriptionId.Location = new System.Drawing.Point(111, 129);
            this.subscriptionId.Name = "";
            this.subscriptionId.Size = new System.Drawing.Size(256, 20);
            this.subscriptionId.TabIndex = 7;
            // 
            // customerKey
            // 
            this.customerKey.Location = new System.Drawing.Point(111, 155);
            this.customerKey.Name = "";
            this.customerKey.Size = new System.Drawing.Size(256, 20);
            this.customerKey.TabIndex = 8;
            // 
            // endorsement
            // 
            this.endorsement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endorsement.FormattingEnabled = true;
            this.endorsement.Location = new System.Drawing.Point(111, 77);
            this.endorsement.Name = "";
            this.endorsement.Size = new System.Drawing.Size(256, 21);
            this.endorsement.TabIndex = 9;
            // 
            // helpLabel
            // 
            this.helpLabel.AutoSize = true;
            this.helpLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.helpLabel.Location = new System.Drawing.Point(13, 49);
            this.helpLabel.MaximumSize = new System.Drawing.Size(380, 0);
            this.helpLabel.Name = "";
            this.helpLabel.Size = new System.Drawing.Size(368, 26);
            this.helpLabel.TabIndex = 10;
            this.helpLabel.Text = "";
            // 
            // carbonNeutral
            // 
            this.carbonNeutral.AutoSize = true;
            this.carbonNeutral.Location = new System.Drawing.Point(3, 6);
            this.carbonNeutral.Name = "";
            this.carbonNeutral.Size = new System.Drawing.Size(245, 17);
            this.carbonNeutral.TabIndex = 11;
            this.carbonNeutral.Text = "";
            this.carbonNeutral.UseVisualStyleBackColor = true;
            // 
            // MailInnovationsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.carbonNeutral);
            this.Controls.Add(this.helpLabel);
            this.Controls.Add(this.endorsement);
            this.Controls.Add(this.customerKey);
            this.Controls.Add(this.subscriptionId);
            this.Controls.Add(this.costCenter);
            this.Controls.Add(this.customerKeyLabel);
            this.Controls.Add(this.subscriptionIdLabel);
            this.Controls.Add(this.costCenterLabel);
            this.Controls.Add(this.endorsementLabel);
            this.Controls.Add(this.enableMailInnovations);
            this.Name = "";
            this.Size = new System.Drawing.Size(386, 183);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox enableMailInnovations;
        private System.Windows.Forms.Label endorsementLabel;
        private System.Windows.Forms.Label costCenterLabel;
        private System.Windows.Forms.Label subscriptionIdLabel;
        private System.Windows.Forms.Label customerKeyLabel;
        private System.Windows.Forms.TextBox costCenter;
        private System.Windows.Forms.TextBox subscriptionId;
        private System.Windows.Forms.TextBox customerKey;
        private System.Windows.Forms.ComboBox endorsement;
        private System.Windows.Forms.Label helpLabel;
        private System.Windows.Forms.CheckBox carbonNeutral;
    }
}
