namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    partial class UpsReturnServiceControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RenvaTia.Templates.Tokens.TokenTextBox tokenTextBox;
        private System.Windows.Forms.Label returnPackagesReturnContentsLabel;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox serviceType;
        private System.Windows.Forms.Panel returnEmailPanel;
        private RenvaTia.UI.Controls.EnhancedTextBox returnEmailTextBox;
        private System.Windows.Forms.Label returnEmailLabel;
        private System.Windows.Forms.Label serviceDescriptionLabel;
        private System.Windows.Forms.Label reuturnServiceLabel;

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
            this.tokenTextBox = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.returnPackagesReturnContentsLabel = new System.Windows.Forms.Label();
            this.serviceType = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.returnEmailPanel = new System.Windows.Forms.Panel();
            this.returnEmailTextBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.returnEmailLabel = new System.Windows.Forms.Label();
            this.serviceDescriptionLabel = new System.Windows.Forms.Label();
            this.reuturnServiceLabel = new System.Windows.Forms.Label();
            this.returnEmailPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tokenTextBox
            // 
            this.tokenTextBox.Location = new System.Drawing.Point(110, 48);
            this.tokenTextBox.MaxLength = 32767;
            this.tokenTextBox.Name = "tokenTextBox";
            this.tokenTextBox.Size = new System.Drawing.Size(190, 21);
            this.tokenTextBox.TabIndex = 4;
            // 
            // returnPackagesReturnContentsLabel
            // 
            this.returnPackagesReturnContentsLabel.AutoSize = true;
            this.returnPackagesReturnContentsLabel.BackColor = System.Drawing.Color.White;
            this.returnPackagesReturnContentsLabel.Location = new System.Drawing.Point(3, 50);
            this.returnPackagesReturnContentsLabel.Name = "returnPackagesReturnContentsLabel";
            this.returnPackagesReturnContentsLabel.Size = new System.Drawing.Size(73, 13);
            this.returnPackagesReturnContentsLabel.TabIndex = 3;
            this.returnPackagesReturnContentsLabel.Text = "Description:";
            // 
            // serviceType
            // 
            this.serviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serviceType.FormattingEnabled = true;
            this.serviceType.Location = new System.Drawing.Point(110, 3);
            this.serviceType.Name = "serviceType";
            this.serviceType.PromptText = "";
            this.serviceType.Size = new System.Drawing.Size(207, 21);
            this.serviceType.TabIndex = 1;
            this.serviceType.SelectedIndexChanged += new System.EventHandler(this.OnChangeServiceType);
            // 
            // returnEmailPanel
            // 
            this.returnEmailPanel.BackColor = System.Drawing.Color.White;
            this.returnEmailPanel.Controls.Add(this.returnEmailTextBox);
            this.returnEmailPanel.Controls.Add(this.returnEmailLabel);
            this.returnEmailPanel.Location = new System.Drawing.Point(0, 73);
            this.returnEmailPanel.Name = "returnEmailPanel";
            this.returnEmailPanel.Size = new System.Drawing.Size(340, 28);
            this.returnEmailPanel.TabIndex = 5;
            // 
            // returnEmailTextBox
            // 
            this.returnEmailTextBox.Location = new System.Drawing.Point(110, 5);
            this.returnEmailTextBox.Name = "returnEmailTextBox";
            this.returnEmailTextBox.Size = new System.Drawing.Size(191, 21);
            this.returnEmailTextBox.TabIndex = 1;
            // 
            // returnEmailLabel
            // 
            this.returnEmailLabel.AutoSize = true;
            this.returnEmailLabel.Location = new System.Drawing.Point(3, 8);
            this.returnEmailLabel.Name = "returnEmailLabel";
            this.returnEmailLabel.Size = new System.Drawing.Size(103, 13);
            this.returnEmailLabel.TabIndex = 0;
            this.returnEmailLabel.Text = "Notification E-mail:";
            // 
            // serviceDescriptionLabel
            // 
            this.serviceDescriptionLabel.AutoSize = true;
            this.serviceDescriptionLabel.BackColor = System.Drawing.Color.White;
            this.serviceDescriptionLabel.ForeColor = System.Drawing.Color.DimGray;
            this.serviceDescriptionLabel.Location = new System.Drawing.Point(110, 28);
            this.serviceDescriptionLabel.Name = "serviceDescriptionLabel";
            this.serviceDescriptionLabel.Size = new System.Drawing.Size(138, 13);
            this.serviceDescriptionLabel.TabIndex = 2;
            this.serviceDescriptionLabel.Text = "SERVICE DESCRIPTION.";
            // 
            // returnServiceLabel
            // 
            this.reuturnServiceLabel.AutoSize = true;
            this.reuturnServiceLabel.BackColor = System.Drawing.Color.White;
            this.reuturnServiceLabel.Location = new System.Drawing.Point(0, 6);
            this.reuturnServiceLabel.Name = "returnServiceLabel";
            this.reuturnServiceLabel.Size = new System.Drawing.Size(84, 13);
            this.reuturnServiceLabel.TabIndex = 0;
            this.reuturnServiceLabel.Text = "Return Service:";
            // 
            // UpsReturnServiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tokenTextBox);
            this.Controls.Add(this.returnPackagesReturnContentsLabel);
            this.Controls.Add(this.serviceType);
            this.Controls.Add(this.returnEmailPanel);
            this.Controls.Add(this.serviceDescriptionLabel);
            this.Controls.Add(this.reuturnServiceLabel);
            this.Name = "ReferencePage";
            this.Size = new System.Drawing.Size(353, 110);
            this.returnEmailPanel.ResumeLayout(false);
            this.returnEmailPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
