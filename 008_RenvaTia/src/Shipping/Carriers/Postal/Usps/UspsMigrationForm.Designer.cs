namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    partial class UspsMigrationForm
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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UspsMigrationForm));
            this.SuspendLayout();
            // 
            // StandardPanel
            // 
            this.StandardPanel.Size = new System.Drawing.Size(445, 207);
            // 
            // UspsPanel
            // 
            this.UspsPanel.SetStatusText(resources.GetString(""));
            this.UspsPanel.SetSaveLinkText("");
            // 
            // UspsMigrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 369);
            this.Name = "";
            this.ResumeLayout(false);
        }
    }
}
