namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload
{
    partial class UploadColumnsPage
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
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.uploadControl = new RenvaTia.Stores.UI.Platforms.Odbc.Controls.Upload.UploadInstructionsControl();
            this.SuspendLayout();
            //
            // elementHost
            //
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "";
            this.elementHost.Size = new System.Drawing.Size(540, 500);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "";
            this.elementHost.Child = this.uploadControl;
            //
            // UploadColumnsPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Description = "";
            this.Name = "";
            this.Size = new System.Drawing.Size(540, 500);
            this.Title = "";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Integration.ElementHost elementHost;
        private RenvaTia.Stores.UI.Platforms.Odbc.Controls.Upload.UploadInstructionsControl uploadControl;
    }
}
