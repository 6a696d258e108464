/*
 * Edits a ChannelAdvisor store through four child panels. LoadStore hands the store to each panel,
 * and SaveToStore has each one write or validate it in a fixed order. Whether the Amazon SFP panel
 * is shown, and counted in the height, is decided once in the constructor from the shipping
 * settings. The control's height is recomputed when the on-behalf panel resizes. For example, 99 +
 * 69 + 60 + 30 + 129 gives 387 with SFP configured, or 258 without it.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores.Management;
using System.Linq;
using RenvaTia.Shipping.Carriers.Amazon.SFP;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Panel used for configuring ChannelAdvisor accounts
    /// </summary>
    public partial class ChannelAdvisorSettingsControl : StoreCleanupTask
    {
        /// <summary>
        /// Fixed at construction, so a shipping-settings change made while the control is open does
        /// not show or hide the SFP panel.
        /// </summary>
        private readonly bool isAmazonSFPConfigured;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorSettingsControl()
        {
            IShippingSettingsEntity shippingSettings = ShippingSettingsManager.Fetch();
            isAmazonSFPConfigured = shippingSettings.ConfiguredTypes.Contains(ShipmentTypeCode.AmazonSFP);

            InitializeComponent();

            // This must come after InitializeComponent, because the SFP panel does not exist
            // before that call.
            amazonSFPSetupControl.Visible = isAmazonSFPConfigured;
        }

        /// <summary>
        /// Initializes the store control for use
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            // Any store that is not a ChannelAdvisorStoreEntity raises InvalidOperationException,
            // which neither method catches. The same check appears in SaveToStore.
            ChannelAdvisorStoreEntity channelAdvisorStore = store as ChannelAdvisorStoreEntity;
            if (channelAdvisorStore == null)
            {
                throw new InvalidOperationException("A non-ChannelAdvisor store was passed to the ChannelAdvisor editor.");
            }

            onBehalfPanel.Initialize(channelAdvisorStore);

            generalPanel.LoadSettings(channelAdvisorStore);
            // The same store object is passed twice, once as its ChannelAdvisor type and once as
            // the base entity.
            amazonSFPSetupControl.LoadStore(channelAdvisorStore, store);

            channelAdvisorConfigurationControl.Initialize(channelAdvisorStore);
        }

        /// <summary>
        /// Save modifications to the given store
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            ChannelAdvisorStoreEntity channelAdvisorStore = store as ChannelAdvisorStoreEntity;
            if (channelAdvisorStore == null)
            {
                throw new InvalidOperationException("A non-ChannelAdvisor store was passed to the ChannelAdvisor editor.");
            }

            try
            {
                // The steps run in this order. If one throws, later steps do not run, and whatever
                // earlier steps wrote to the entity is not undone here.
                onBehalfPanel.Save(channelAdvisorStore);

                generalPanel.SaveSettings(channelAdvisorStore);
                amazonSFPSetupControl.ValidateStore(channelAdvisorStore);
                channelAdvisorConfigurationControl.Save(channelAdvisorStore);
            }
            catch (Exception ex) when (ex.GetType() == typeof(ChannelAdvisorException) ||
                                        ex.GetType() == typeof(AmazonSFPShippingException))
            {
                // The filter compares exact types, so subclasses of these two exceptions are not
                // caught and propagate. The two matched types show their message to the user and
                // make the save return false.
                MessageHelper.ShowError(this, ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adjust the height when a panel changes size
        /// </summary>
        void OnPanelSizeChanged(object sender, EventArgs e) =>
            this.Height = onBehalfPanel.Height + generalPanel.Height + channelAdvisorConfigurationControl.Height + 30 + (isAmazonSFPConfigured ? amazonSFPSetupControl.Height : 0);
    }
}
