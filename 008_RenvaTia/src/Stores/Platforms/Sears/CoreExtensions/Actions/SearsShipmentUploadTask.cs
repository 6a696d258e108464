using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Tasks.Common.Editors;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Sears.OnlineUpdating;

namespace RenvaTia.Stores.Platforms.Sears.CoreExtensions.Actions
{
    /// <summary>
    /// Action task that will upload shipment detail for orders
    /// </summary>
    [ActionTask("Upload shipment details", "SearsShipmentUploadTask", ActionTaskCategory.Update)]
    public class SearsShipmentUploadTask : StoreTypeTaskBase
    {
        private readonly SearsOnlineUpdater onlineUpdater;
        private readonly OrderSaver storeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearsShipmentUploadTask(SearsOnlineUpdater onlineUpdater, OrderSaver storeManager)
        {
            this.storeManager = storeManager;
            this.onlineUpdater = onlineUpdater;
        }

        /// <summary>
        /// The type of input that the task supports is shipments
        /// </summary>
        public override EntityType? InputEntityType => EntityType.ShipmentEntity;

        /// <summary>
        /// The label of the task input
        /// </summary>
        public override string InputLabel => "Shipments";

        /// <summary>
        /// Create the editor that is used to edit the task
        /// </summary>
        public override TaskEditor CreateEditor() => new BasicShipmentUploadTaskEditor();

        /// <summary>
        /// Does the target support this type of store
        /// </summary>
        public override bool SupportsType(StoreRateResolver storeType) => storeType.TypeCode == StoreTypeCode.Sears;

        /// <summary>
        /// Is the task async
        /// </summary>
        public override bool IsAsync => true;

        /// <summary>
        /// Process a batch of keys
        /// </summary>
        protected override async Task RunAsync(List<long> inputKeys)
        {
            foreach (long shipmentKey in inputKeys)
            {
                try
                {
                    ISearsStoreEntity store = storeManager.GetStore(shipmentKey) as ISearsStoreEntity;
                    await onlineUpdater.UploadShipmentDetails(store, shipmentKey).ConfigureAwait(false);
                }
                catch (SearsException ex)
                {
                    throw new ActionTaskRunException(ex.Message, ex);
                }
            }
        }
    }
}
