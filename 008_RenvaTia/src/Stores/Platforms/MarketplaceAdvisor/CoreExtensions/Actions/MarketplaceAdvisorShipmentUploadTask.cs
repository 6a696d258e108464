using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Tasks.Common.Editors;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using RenvaTia.Shipping;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Actions
{
    /// <summary>
    /// Action that uploads shipment details
    /// </summary>
    [ActionTask("Upload shipment details", "MarketplaceAdvisorShipmentUpload", ActionTaskCategory.Update)]
    public class MarketplaceAdvisorShipmentUploadTask : StoreInstanceTaskBase
    {
        /// <summary>
        /// Indicates if the specified store can be used as context for the task.  The store can be null.
        /// </summary>
        public override bool SupportsStore(StoreEntity store)
        {
            MarketplaceAdvisorStoreEntity marketplaceAdvisorStore = store as MarketplaceAdvisorStoreEntity;
            if (marketplaceAdvisorStore == null || marketplaceAdvisorStore.AccountType != 2)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The input label
        /// </summary>
        public override string InputLabel => "Apply To...";

        /// <summary>
        /// Get the input needed for this task
        /// </summary>
        public override EntityType? InputEntityType => EntityType.ShipmentEntity;

        /// <summary>
        /// Create the user control to configure this task
        /// </summary>
        public override TaskEditor CreateEditor()
        {
            return new BasicShipmentUploadTaskEditor();
        }

        /// <summary>
        /// Run the task on the input
        /// </summary>
        protected override void Run(List<long> inputKeys)
        {
            MarketplaceAdvisorStoreEntity store = StoreLookup.GetStore(StoreID) as MarketplaceAdvisorStoreEntity;
            if (store == null)
            {
                return;
            }

            try
            {
                foreach (long key in inputKeys)
                {
                    ShipmentEntity shipment = ShipmentTypeManager2.GetShipment(key);
                    if (shipment != null)
                    {
                        MarketplaceAdvisorOnlineUpdater updater = new MarketplaceAdvisorOnlineUpdater(store);
                        updater.UploadShippingDetails(shipment);
                    }
                }
            }
            catch (MarketplaceAdvisorException ex)
            {
                throw new ActionTaskRunException(ex.Message, ex);
            }
        }
    }
}
