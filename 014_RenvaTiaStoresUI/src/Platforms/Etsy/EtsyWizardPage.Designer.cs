namespace RenvaTia.Stores.UI.Platforms.Etsy
{
    /// <summary>
    /// Etsy account wizard page
    /// </summary>
    public partial class EtsyWizardPage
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
        /// Designer Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.etsyConnectionView = new EtsyConnectionView { DataContext = etsyWizardPage };
            this.SuspendLayout();
            //
            // elementHost
            //
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Size = new System.Drawing.Size(470, 430);
            this.elementHost.Name = "elementHost";
            this.elementHost.TabIndex = 0;
            this.elementHost.Child = this.etsyConnectionView;
            //
            // EtsyWizardPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Name = "EtsyWizardPage";
            this.Size = new System.Drawing.Size(325, 338);
            this.StepNext += OnStepNext;
            this.SteppingInto += OnSteppingIntoPage;
            this.ResumeLayout(false);
        }
    }
}
