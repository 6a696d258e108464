namespace RenvaTia.Stores.UI.Platforms.Etsy
{
    /// <summary>
    /// Etsy legacy store control
    /// </summary>
    public partial class EtsyLegacyStoreControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private EtsyConnectionView etsyConnectionView;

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
        /// Designer initialize component
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.etsyConnectionView = new EtsyConnectionView { DataContext = etsyAccountWizardPage };
            this.SuspendLayout();
            //
            // elementHost
            //
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(462, 200);
            this.elementHost.TabIndex = 0;
            this.elementHost.Child = this.etsyConnectionView;
            //
            // EtsyLegacyStoreControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Name = "EtsyLegacyStoreControl";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Etsy order source store control
    /// </summary>
    public partial class EtsyStoreControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private EtsyAccountView etsyAccountView;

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
        /// Designer initialize component
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.etsyAccountView = new EtsyAccountView { DataContext = etsyAccountWizardPage };
            this.SuspendLayout();
            //
            // elementHost
            //
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(462, 200);
            this.elementHost.TabIndex = 0;
            this.elementHost.Child = this.etsyAccountView;
            //
            // EtsyStoreControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Name = "EtsyStoreControl";
            this.ResumeLayout(false);
        }
    }
}
