/*
 * A read-only instruction box used as the management control for six platform-style store type
 * codes. Selecting a store keeps the entity and replaces the designer's default text with a
 * sentence naming that store type's description. Clicking the text opens a help page on the web
 * app site, with the path chosen by store type. Any text selection is collapsed so the box behaves
 * like a label. OnStoreSelected must run before a click, because the help handler reads the kept
 * store.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.UI.Platforms.Platform
{
    /// <summary>
    /// Store setup control for platform based stores
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.ChannelAdvisor, ExternallyOwned = true)]
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.ChannelAdvisorOrdersAndInventory, ExternallyOwned = true)]
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.Platform, ExternallyOwned = true)]
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.PlatformOnlineActions, ExternallyOwned = true)]
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.MarketplaceAdvisorOnlineActions, ExternallyOwned = true)]
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.MarketplaceAdvisor, ExternallyOwned = true)]
    public partial class PlatformStoreControl : StoreManagementControl
    {
        private readonly IWebClientEnvironmentFactory webClientEnvironment;
        /// <summary>
        /// Set only by OnStoreSelected and null until then; the click handler reads its
        /// StoreTypeCode to pick the help path.
        /// </summary>
        private StoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public PlatformStoreControl(IWebClientEnvironmentFactory webClientEnvironment)
        {
            InitializeComponent();
            this.webClientEnvironment = webClientEnvironment;
        }

        /// <summary>
        /// Load the store data into the UI
        /// </summary>
        /// <param name="genericStore">The store to load into the UI</param>
        public override void OnStoreSelected(StoreEntity genericStore)
        {
            base.OnStoreSelected(genericStore);

            store = genericStore;

            UiInstructions.Text = "You can manage its channel's preferences in " + EnumDescriptions.GetDescription(genericStore.StoreTypeCode) + ".";
        }

        /// <summary>
        /// Open the help page
        /// </summary>
        private void OnClickHelp(object sender, EventArgs e)
        {
            // Only ChannelAdvisor maps to help/channeladvisor; every other registered code,
            // including ChannelAdvisorOrdersAndInventory, goes to help/platform. UriBuilder keeps
            // the scheme and host of WebsiteAppUri and replaces only the path.
            NetworkErrorClassifier.OpenUrl(new UriBuilder(webClientEnvironment.Get().WebsiteAppUri)
            {
                Path = store.StoreTypeCode == StoreTypeCode.ChannelAdvisor ? "help/channeladvisor" : "help/platform"
            }.Uri.AbsoluteUri, this);
        }

        /// <summary>
        /// Prevent selection
        /// </summary>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            // A selection made by click or drag is shrunk back to zero length, so no text stays
            // highlighted; the guard skips the assignment when nothing is selected.
            if (UiInstructions.SelectionLength > 0)
            {
                UiInstructions.SelectionLength = 0;
            }
        }
    }
}
