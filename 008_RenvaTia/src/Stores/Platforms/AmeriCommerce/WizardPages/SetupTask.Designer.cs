namespace RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages
{
    partial class SetupTask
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
            this.updateStatusCheckbox = new System.Windows.Forms.CheckBox();
            this.updateStatusCodeList = new System.Windows.Forms.ComboBox();
            this.uploadInfoCheckbox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // updateStatusCheckbox
            // 
            this.updateStatusCheckbox.AutoSize = true;
            this.updateStatusCheckbox.Checked = true;
            this.updateStatusCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.updateStatusCheckbox.Location = new System.Drawing.Point(13, 3);
            this.updateStatusCheckbox.Name = "updateStatusCheckbox";
            this.updateStatusCheckbox.Size = new System.Drawing.Size(170, 17);
            this.updateStatusCheckbox.TabIndex = 0;
            this.updateStatusCheckbox.Text = "Update order status in Americommerce to ";
            this.updateStatusCheckbox.UseVisualStyleBackColor = true;
            this.updateStatusCheckbox.CheckedChanged += new System.EventHandler(this.OnUpdateStatusChanged);
            // 
            // updateStatusCodeList
            // 
            this.updateStatusCodeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.updateStatusCodeList.FormattingEnabled = true;
            this.updateStatusCodeList.Location = new System.Drawing.Point(180, 1);
            this.updateStatusCodeList.Name = "updateStatusCodeList";
            this.updateStatusCodeList.Size = new System.Drawing.Size(200, 21);
            this.updateStatusCodeList.TabIndex = 1;
            // 
            // uploadInfoCheckbox
            // 
            this.uploadInfoCheckbox.AutoSize = true;
            this.uploadInfoCheckbox.Checked = true;
            this.uploadInfoCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uploadInfoCheckbox.Location = new System.Drawing.Point(13, 30);
            this.uploadInfoCheckbox.Name = "uploadInfoCheckbox";
            this.uploadInfoCheckbox.Size = new System.Drawing.Size(204, 17);
            this.uploadInfoCheckbox.TabIndex = 2;
            this.uploadInfoCheckbox.Text = "Upload tracking and shipping info to cart";
            this.uploadInfoCheckbox.UseVisualStyleBackColor = true;
            // 
            // SetupTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uploadInfoCheckbox);
            this.Controls.Add(this.updateStatusCodeList);
            this.Controls.Add(this.updateStatusCheckbox);
            this.Name = "AmeriCommerceStoreSetupControl";
            this.Size = new System.Drawing.Size(459, 56);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox updateStatusCheckbox;
        private System.Windows.Forms.ComboBox updateStatusCodeList;
        private System.Windows.Forms.CheckBox uploadInfoCheckbox;
    }
}
