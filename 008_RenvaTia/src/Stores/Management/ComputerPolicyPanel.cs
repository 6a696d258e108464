using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Controls for determining how a store is downloaded
    /// </summary>
    public partial class ComputerPolicyPanel : UserControl, IStorePanel
    {
        StoreEntity store;
        StoreComputerManager storeDownloadManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ComputerPolicyPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load an instance of the store into the control
        /// </summary>
        public void Bind(StoreEntity store)
        {
            this.store = store;
            storeDownloadManager = StoreComputerManager.Create(store);

            comboDownloadPolicy.PopulateStoreTypes(storeDownloadManager.GetDownloadRestrictionDefault());

            comboDownloadPolicy.SelectedIndex = -1;
            comboDownloadPolicy.SelectedIndexChanged += OnChangeDownloadPolicy;

            addressControl.LoadFromStore(store);

            // Select the policy of this computer
            comboDownloadPolicy.SelectedValue = storeDownloadManager.GetDownloadRestriction(UserSession2.Computer.ComputerID);
        }

        /// <summary>
        /// When the user changes how the computer downloads the store
        /// </summary>
        private void OnChangeDownloadPolicy(object sender, System.EventArgs e)
        {
            storeDownloadManager.SetDownloadRestriction(UserSession2.Computer.ComputerID, (StoreStatus)comboDownloadPolicy.SelectedValue);
            addressControl.Enabled = storeDownloadManager.ShouldAddressBySelected;
        }

        /// <summary>
        /// Save what the user has selected to the store entity
        /// </summary>
        public void Reload()
        {
            store.ComputerDownloadPolicy = storeDownloadManager.Serialize();

            addressControl.SaveToStore(store);
        }

        /// <summary>
        /// Clean up resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Open the computer assignment window
        /// </summary>
        private void OnOpenStoreDownload(object sender, System.EventArgs e)
        {
            using (ComputerAssignmentDialog dialog = new ComputerAssignmentDialog(storeDownloadManager, store.StoreName))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    comboDownloadPolicy.PopulateStoreTypes(storeDownloadManager.GetDownloadRestrictionDefault());

                    // Update what the combox displays as selected
                    comboDownloadPolicy.SelectedValue = storeDownloadManager.GetDownloadRestriction(UserSession2.Computer.ComputerID);

                    // Force the addressControl.Enabled to be applied based upon the new policy
                    OnChangeDownloadPolicy(null, System.EventArgs.Empty);
                }
            }
        }


        /// <summary>
        /// Location of the control
        /// </summary>
        Point IStorePanel.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }

        /// <summary>
        /// Width of the control
        /// </summary>
        int IStorePanel.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }
    }
}
