/*
 * Fills a store setup wizard page with a control chosen by the store's type and opens web pages
 * from its links. RefreshStoreType takes the store from the page base, gets a control factory
 * keyed by the store type code, puts the created control in sellerPanel and then stacks the two
 * lower panels directly beneath it. Each link handler opens a URL through NetworkErrorClassifier,
 * with the warehouse link reading its URL from the current web client environment.
 */
using Autofac;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Data.Model.EntityClasses;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Wizard page for setting the first step for connecting a store.
    /// </summary>
    public partial class StoreTypeInfoPanel : StoreSetupPageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StoreTypeInfoPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the new store page
        /// </summary>
        public void RefreshStoreType()
        {
            StoreEntity store = GetStore<StoreEntity>();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                var linkActipro = GetActiproWebConnectUserControl(store.StoreTypeCode, scope);

                Control linkControlAndActiproUserControl = linkActipro.CreateControl(store);

                sellerPanel.Controls.Add(linkControlAndActiproUserControl);
                // sellerPanel takes the created control's size so the stacking below uses its real
                // height.
                sellerPanel.Size = linkControlAndActiproUserControl.Size;

                // Order matters: panelDivider1 is placed from websitePanelDivider's new location.
                // Example: sellerPanel at (46,66) with a 120-high control puts websitePanelDivider
                // at (46,186) and, with its 88 height, panelDivider1 at (46,274).
                websitePanelDivider.Location = new Point(sellerPanel.Location.X, sellerPanel.Location.Y + sellerPanel.Size.Height);
                panelDivider1.Location = new Point(websitePanelDivider.Location.X, websitePanelDivider.Location.Y + websitePanelDivider.Size.Height);

                // The last step's panel is shown only when the license service reports it is
                // loaded.
                panelDivider1.Visible = scope.Resolve<LicenseService>().IsLoaded;
            }
        }

        /// <summary>
        /// Gets the IStoreControlFactory for the desired StoreTypeCode, if it exists
        /// </summary>
        private IStoreControlFactory GetActiproWebConnectUserControl(StoreTypeCode storeTypeCode, ILifetimeScope lifetimeScope)
        {
            // A registration keyed by the store type code wins; otherwise the unkeyed default
            // factory is used.
            return lifetimeScope.IsRegisteredWithKey<IStoreControlFactory>(storeTypeCode) ?
                lifetimeScope.ResolveKeyed<IStoreControlFactory>(storeTypeCode) :
                lifetimeScope.Resolve<IStoreControlFactory>();
        }

        // Visit the website
        private void OnVisitWebsite(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl(WebClientConstants.RelativeControlAccountsSignupPath, this);
        }

        // See past migrations
        private void OnPastMigrations(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl(WebClientConstants.RelativeMigratedStoresPath, this);
        }

        // Link viewing the warehouse connection page
        private void OnLinkWarehouseConnection(object sender, EventArgs e)
        {
            string connectUrl;

            // Get the url
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // The URL is copied out before the scope is disposed, so opening it needs nothing
                // from the scope.
                connectUrl = lifetimeScope.Resolve<WebClientEnvironmentProvider>()
                    .Get()
                    .WarehouseUrl;
            }

            NetworkErrorClassifier.OpenUrl(connectUrl, this);
        }
    }
}
