namespace RenvaTia.Stores.UI.Platforms.BigCommerce.CoreExtensions.Actions
{
    partial class BigCommerceUpdateTaskControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox storeStatusCodeComboBox;
        private System.Windows.Forms.Label storeStatusLabel;

        #region Dispose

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

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.storeStatusCodeComboBox = new System.Windows.Forms.ComboBox();
            this.storeStatusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // storeStatusCodeComboBox
            // 
            this.storeStatusCodeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.storeStatusCodeComboBox.FormattingEnabled = true;
            this.storeStatusCodeComboBox.Location = new System.Drawing.Point(61, 2);
            this.storeStatusCodeComboBox.Name = "statusComboBox";
            this.storeStatusCodeComboBox.Size = new System.Drawing.Size(196, 21);
            this.storeStatusCodeComboBox.TabIndex = 3;
            // 
            // storeStatusLabel
            // 
            this.storeStatusLabel.AutoSize = true;
            this.storeStatusLabel.Location = new System.Drawing.Point(16, 5);
            this.storeStatusLabel.Name = "statusLabel";
            this.storeStatusLabel.Size = new System.Drawing.Size(42, 13);
            this.storeStatusLabel.TabIndex = 2;
            this.storeStatusLabel.Text = "Status:";
            // 
            // BigCommerceUpdateTaskControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.storeStatusCodeComboBox);
            this.Controls.Add(this.storeStatusLabel);
            this.Name = "BigCommerceUpdateTaskControl";
            this.Size = new System.Drawing.Size(327, 26);
            this.Load += this.OnLoad;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
