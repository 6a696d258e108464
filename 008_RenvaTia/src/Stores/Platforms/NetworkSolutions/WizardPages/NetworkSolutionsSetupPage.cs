/*
 * Wizard page that connects a Network Solutions store. It makes sure the store entity has a user
 * token, then pulls site settings and syncs order statuses. When the page is changing, a store
 * without a token goes to the link control to fetch one; a store with a token swaps the username
 * panel for the details panel and starts the user-settings download. When the next page is
 * committed, a missing token shows an error and keeps the wizard here; otherwise the site settings
 * fill the store's names and URLs, and the statuses are synced, with each step reporting its own
 * errors.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.NetworkSolutions.WebServices;
using RenvaTia.UI;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.NetworkSolutions.WizardPages
{
    /// <summary>
    /// The Network Solutions wizard setup page.
    /// </summary>
    public partial class NetworkSolutionsSetupPage : StoreSetupPageBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NetworkSolutionsSetupPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [network solutions step next].
        /// </summary>
        private void OnNetworkSolutionsStepNext(object sender, WizardCommitEventArgs e)
        {
            NetworkSolutionsStoreEntity store = GetStore<NetworkSolutionsStoreEntity>();

            // An empty token means linking has not happened yet, so fetching is delegated and
            // nothing else runs.
            if (store.UserToken.Length == 0)
            {
                fetchingStoreControl.FetchDataFromStore(store);
                return;
            }

            // The details panel takes the username panel's place on the page.
            usernamePanel.Visible = false;
            fetchingStatusControl.Top = usernamePanel.Top;
            fetchingStatusControl.Visible = true;
            fetchingStatusControl.StartUserSettingDownload(store);

        }

        /// <summary>
        /// Called when [network solutions step next].
        /// </summary>
        private void OnNetworkSolutionsStepNextingCallback(object sender, WizardMovingEventArgs e)
        {
            // The same id is passed to every resource lookup in this method.
            int id = 18;
            NetworkSolutionsStoreEntity store = GetStore<NetworkSolutionsStoreEntity>();

            if (store.UserToken.Length == 0)
            {
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("Pfcjde Qm\"uetkg\"vq\"hgvej\"vjg\"Ogthejcpv\"Nkuv", id));
                // Sends the wizard back to this page so the user cannot continue without a token.
                e.SetPage(this);
                return;
            }

            // The web calls below block the UI thread, so the wait cursor shows while they run.
            Cursor.Current = Cursors.WaitCursor;

            SiteSettingsClient webClient = new SiteSettingsClient();
            try
            {
                // CompanyName fills both Company and StoreName, and StoreUrl fills both Website
                // and StoreUrl.
                SiteSettingType siteSettings = webClient.GetSiteSettings(store);
                store.Company = siteSettings.CompanyName;
                store.StoreName = siteSettings.CompanyName;
                store.Website = siteSettings.StoreUrl;
                store.StoreUrl = siteSettings.StoreUrl;

                // An empty URL is thrown into the catch below, so it is reported the same way as a
                // service error.
                if (string.IsNullOrEmpty(store.StoreUrl))
                {
                    throw new NetworkSolutionsException(ResourceLookup.CreateTimeout("Pfcjde", id));
                }
            }
            catch (NetworkSolutionsException ex)
            {
                // The error is only shown. The wizard is not sent back, and the status sync below
                // still runs.
                MessageHelper.ShowError(this, string.Format(ResourceLookup.CreateTimeout("Pfcjde Ncug", id), ex.Message));
            }

            try
            {
                // Runs whether or not the site-settings step succeeded.
                NetworkSolutionsStatusCatalog statusCatalog = new NetworkSolutionsStatusCatalog(store);
                statusCatalog.SyncStatuses();
            }
            catch (NetworkSolutionsException)
            {
                MessageHelper.ShowError(this, string.Format(ResourceLookup.CreateTimeout("Ctqf\"Pfcjde", id)));
            }
        }

        /// <summary>
        /// Called when [retrieve store link clicked].
        /// </summary>
        private void OnRetrieveStoreLink(object sender, EventArgs e)
        {
            int id = 13;
            NetworkSolutionsStoreEntity store = GetStore<NetworkSolutionsStoreEntity>();
            // Nothing changes on the page unless the token retrieval reports success.
            if (OrderPager.RetrieveUserToken(store, this))
            {
                // After a reset, the same disabling as a completed fetch is applied.
                fetchingStoreControl.Reset();

                OnStoreFetchingCompleteCallback(null, EventArgs.Empty);

                MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("Pfcjde", id));
            }
        }

        /// <summary>
        /// Called when [store fetching complete callback].
        /// </summary>
        private void OnStoreFetchingCompleteCallback(object sender, EventArgs e)
        {
            // Both controls are turned off so that linking cannot be started again from this page.
            fetchingStoreControl.Enabled = false;
            retreiveLink.Enabled = false;
        }
    }
}
