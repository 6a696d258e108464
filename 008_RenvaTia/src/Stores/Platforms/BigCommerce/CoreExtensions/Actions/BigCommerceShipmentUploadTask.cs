using System.Collections.Generic;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Tasks.Common.Editors;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.BigCommerce.CoreExtensions.Actions
{
    /// <summary>
    /// Task that uploads shipment details to BigCommerce
    /// </summary>
    [ActionTask("Upload shipment details", "BigCommerceShipmentUpload", ActionTaskCategory.OnlineUpdate)]
    public class BigCommerceShipmentUploadTask : StoreTypeTaskBase
    {
        /// <summary>
        /// Does the task support the given store type?
        /// </summary>
        public override bool SupportsType(StoreTypeBase storeType)
        {
            return storeType is BigCommerceStoreType;
        }

        /// <summary>
        /// The label of the Orders in the Input Tab
        /// </summary>
        public override string InputLabel => "order tracking";

        /// <summary>
        /// The entity type of the input
        /// </summary>
        public override EntityType? InputEntityType => EntityType.ShipmentEntity;

        /// <summary>
        /// Create a new editor instance
        /// </summary>
        public override TaskEditor CreateEditor()
        {
            return new BasicShipmentUploadTaskEditor();
        }

        /// <summary>
        /// Run the batch process that process for the given input keys
        /// </summary>
        protected override void Run(List<long> inputKeys)
        {
            foreach (long inputKey in inputKeys)
            {
                BigCommerceStoreEntity entity = StoreSaver.GetStore(inputKey) as BigCommerceStoreEntity;
                if (entity != null)
                {
                    try
                    {
                       BigCommerceOnlineUpdater updater = new BigCommerceOnlineUpdater(entity);
                       updater.UpdateOnlineTracking(inputKey);
                    }
                    catch (BigCommerceException ex)
                    {
                        throw new ActionTaskRunException(ex.Message, ex);
                    }
                }
            }
        }
    }
}
