using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Amazon;

namespace RenvaTia.Stores.UI.Platforms.Amazon
{
    /// <summary>
    /// Store settings panel for Amazon stores
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.Amazon)]
    public class AmazonStorePanel : StoreManagementControl
    {
        private readonly AmazonStoreContext context;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost host;
        private AmazonAccountControl accountControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonStorePanel(AmazonStoreContext context)
        {
            this.context = context;
            InitializeComponent();
        }

        /// <summary>
        /// Whether the panel can be used with the given store
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            return true;
        }

        /// <summary>
        /// Load the given store into the panel
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            context.Load((AmazonStoreEntity) store);
        }

        /// <summary>
        /// Dispose of any resources being used by the panel
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            host = new System.Windows.Forms.Integration.ElementHost();
            accountControl = new AmazonAccountControl { DataContext = context };
            SuspendLayout();

            // AmazonStorePanel
            host.Dock = DockStyle.Fill;
            host.Location = new System.Drawing.Point(0, 0);
            host.Name = "host";
            host.Size = new System.Drawing.Size(462, 200);
            host.TabIndex = 0;
            host.Child = accountControl;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(host);
            Name = "AmazonStorePanel";
            ResumeLayout(false);
        }
    }
}
