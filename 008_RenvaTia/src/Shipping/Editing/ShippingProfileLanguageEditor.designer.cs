namespace RenvaTia.Shipping.Editing
{
    partial class ShippingProfileLanguageEditor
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
            this.profileLabel = new System.Windows.Forms.Label();
            this.profileLink = new System.Windows.Forms.LinkLabel();
            this.thermalLabelFormat = new RenvaTia.Shipping.Editing.ServiceEditorControl();
            this.SuspendLayout();
            // 
            // profileLabel
            // 
            this.profileLabel.AutoSize = true;
            this.profileLabel.Location = new System.Drawing.Point(2, 38);
            this.profileLabel.Name = "profileLabel";
            this.profileLabel.Size = new System.Drawing.Size(222, 13);
            this.profileLabel.TabIndex = 61;
            this.profileLabel.Text = "The requested label format is set in the profile:";
            // 
            // profileLink
            // 
            this.profileLink.AutoSize = true;
            this.profileLink.Location = new System.Drawing.Point(221, 38);
            this.profileLink.Name = "profileLink";
            this.profileLink.Size = new System.Drawing.Size(76, 13);
            this.profileLink.TabIndex = 1;
            this.profileLink.TabStop = true;
            this.profileLink.Text = "Profile";
            this.profileLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnProfileLinkClicked);
            // 
            // thermalLabelFormat
            // 
            this.thermalLabelFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.thermalLabelFormat.Location = new System.Drawing.Point(0, 0);
            this.thermalLabelFormat.Name = "thermalLabelFormat";
            this.thermalLabelFormat.Size = new System.Drawing.Size(267, 21);
            this.thermalLabelFormat.SetSuspended(false);
            this.thermalLabelFormat.TabIndex = 0;
            // 
            // ShippingProfileLanguageEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.profileLink);
            this.Controls.Add(this.profileLabel);
            this.Controls.Add(this.thermalLabelFormat);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "ShippingProfileLanguageEditor";
            this.Size = new System.Drawing.Size(344, 68);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label profileLabel;
        private System.Windows.Forms.LinkLabel profileLink;
        private RenvaTia.Shipping.Editing.ServiceEditorControl thermalLabelFormat;
    }
}
