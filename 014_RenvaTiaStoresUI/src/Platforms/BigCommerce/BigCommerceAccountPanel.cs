using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BigCommerce.AccountSettings;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce
{
    /// <summary>
    /// Add store UI for BigCommerce
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.BigCommerce, ExternallyOwned = true)]
    public class BigCommerceAccountPanel : StoreManagementControl
    {
        private BigCommerceAccountModel settings;
        private IContainer components;
        private ElementHost elementHost;
        private BigCommerceSetupControl bigCommerceControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceAccountPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceAccountPanel(BigCommerceAccountModel settings)
            : this()
        {
            SetAccountModel(settings);
        }

        /// <summary>
        /// Indicates that the panel supports account settings
        /// </summary>
        public override bool IsBusy => true;

        /// <summary>
        /// Initialize the control with values from AccountSettings
        /// </summary>
        public void SetAccountModel(BigCommerceAccountModel settings)
        {
            this.settings = settings;
            bigCommerceControl.DataContext = settings;
        }

        /// <summary>
        /// Update the UI from the store
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            base.OnStoreSelected(store);

            settings.Load(store as IBigCommerceStoreEntity);
        }

        /// <summary>
        /// Save the UI to the store
        /// </summary>
        public override Task<bool> IsStoreAvailableAsync(StoreEntity store)
        {
            return settings.Save(store as BigCommerceStoreEntity);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            elementHost = new ElementHost();
            bigCommerceControl = new BigCommerceSetupControl();
            SuspendLayout();
            //
            // elementHost
            //
            elementHost.Dock = DockStyle.Fill;
            elementHost.Location = new Point(0, 0);
            elementHost.Name = "";
            elementHost.Size = new Size(463, 200);
            elementHost.TabIndex = 0;
            elementHost.Text = "";
            elementHost.Child = bigCommerceControl;
            //
            // BigCommerceAccountPanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost);
            Name = "";
            Size = new Size(463, 200);
            ResumeLayout(false);
        }
    }
}
