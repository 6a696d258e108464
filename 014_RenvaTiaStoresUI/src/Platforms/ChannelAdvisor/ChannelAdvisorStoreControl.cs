using System;
using System.Windows.Forms;
using RenvaTia.Stores.Management;
using RenvaTia.Data.Model.EntityClasses;
using log4net;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Platforms.ChannelAdvisor;
using Selteza.Shared.UI;
using Selteza.Shared;
using RenvaTia.Data;

namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Control for user-input of ChannelAdvisor account information
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.ChannelAdvisor)]
    public partial class ChannelAdvisorStoreControl : StoreManagementControl
    {
        // The store being edited
        ChannelAdvisorStoreEntity store;

        // Determines if we have an existing refresh token or not (i.e. if we're creating or editing
        // an existing ChannelAdvisor store).
        bool hasRefreshToken;
        readonly ChannelAdvisorContext channelAdvisorContext;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorStoreControl(ChannelAdvisorContext channelAdvisorContext)
        {
            this.channelAdvisorContext = channelAdvisorContext;
            InitializeComponent();
        }

        /// <summary>
        /// Loads the control with the existing store data
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            this.store = store as ChannelAdvisorStoreEntity;
            if (this.store == null)
            {
                throw new ArgumentException("Invalid store passed to ChannelAdvisorStoreControl.LoadStore");
            }

            // Based on whether or not we have a refresh token we will determine what screens to show. If we do not
            // have an existing refresh token then we will show the authorize screen. If we do have an existing token
            // we will show the store screen.
            hasRefreshToken = !string.IsNullOrWhiteSpace(this.store.RefreshToken);
            if (hasRefreshToken)
            {
                LoadStoreScreen(store);
            }
            else
            {
                LoadAuthorizeScreen(store);
            }
        }

        /// <summary>
        /// Saves the control's entered data to the store
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            if (!hasRefreshToken)
            {
                return authorizeControl.SaveToStore(store);
            }
            else
            {
                return storeControl.SaveToEntity(store);
            }
        }

        /// <summary>
        /// Loads the authorization panel and unload the store screen
        /// </summary>
        private void LoadAuthorizeScreen(StoreEntity store)
        {
            authorizePanel.Visible = true;
            authorizePanel.Enabled = true;

            storeControl.Visible = false;
            storeControl.Enabled = false;

            authorizeControl.LoadStore(store);
        }

        /// <summary>
        /// Load the store panel and unload the authorization screen
        /// </summary>
        private void LoadStoreScreen(StoreEntity store)
        {
            authorizePanel.Visible = false;
            authorizePanel.Enabled = false;

            storeControl.Visible = true;
            storeControl.Enabled = true;

            storeControl.SetAccountIdentifier(store, channelAdvisorContext);
        }

        /// <summary>
        /// Start the authorization process
        /// </summary>
        void OnAuthorize(object sender, EventArgs e)
        {
            if (MessageHelper.ShowOkCancel(this, "RenvaTia will launch an Internet browser window and move you to the ChannelAdvisor website. Login to give RenvaTia permission to " +
                    "download data for your ChannelAdvisor account.") == DialogResult.OK)
            {
                LoadStoreScreen(this.store);
                hasRefreshToken = true;
            }
        }
    }
}
