/*
 * Edits the seller-fulfilled label settings of an Amazon store through an embedded panel, which is
 * shown only when the AmazonSFP shipment type is configured. Loading and saving both require the
 * store to be an AmazonStore and throw InvalidOperationException otherwise. Saving hands the store
 * to the panel and turns a panel failure into a message and a false result instead of an
 * exception.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Management;
using RenvaTia.Shipping.Carriers.Amazon.SFP;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Amazon;
using System;
using System.Linq;

namespace RenvaTia.Stores.UI.Platforms.GenericModule
{
    /// <summary>
    /// Settings control for a Amazon Marketplace store
    /// </summary>
    [StoreTypeRegistration(typeof(StoreCleanupTask), StoreTypeCode.GenericModule)]
    public partial class AmazonSfpStoreControl : StoreCleanupTask
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSfpStoreControl()
        {
            InitializeComponent();

            // Shipping settings are read once, at construction, so panel visibility reflects the
            // configuration at that moment only.
            ShippingSettingsEntity settings = ShippingSettingsProvider.Fetch();
            createSellerFulfilledLabels.Visible = settings.ConfiguredTypes.Contains(RenvaTia.Shipping.ShipmentTypeCode.AmazonSFP);
        }

        /// <summary>
        /// Load the given store into the control
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            AmazonStore amazonStore = store as AmazonStore;
            if (amazonStore == null)
            {
                throw new InvalidOperationException("Invalid store passed to AmazonStoreControl.LoadStore");
            }

            // The panel is given the same object twice, once typed as AmazonStore and once as
            // StoreEntity.
            createSellerFulfilledLabels.LoadStore(amazonStore, store);
        }

        /// <summary>
        /// Save from the control to the given store
        /// </summary>
        public override bool SaveToStore(StoreEntity store)
        {
            AmazonStore amazonStore = store as AmazonStore;
            if (amazonStore == null)
            {
                throw new InvalidOperationException("Invalid store passed to AmazonStoreControl.SaveToEntity");
            }
            // Only AmazonSFPShippingException is caught here; any other exception from the panel
            // propagates to the caller.
            try
            {
                createSellerFulfilledLabels.SaveToOrder(amazonStore);
            }
            catch (AmazonSFPShippingException ex)
            {
                MessageHelper.ShowMessage(this, ex.Message);
                return false;
            }

            return true;
        }
    }
}
