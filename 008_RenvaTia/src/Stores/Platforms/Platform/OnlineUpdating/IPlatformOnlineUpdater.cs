using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Stores.Platforms.Platform.OnlineUpdating
{
    /// <summary>
    /// What a platform store sends back online for a shipment (registered under the store type's code)
    /// </summary>
    public interface IPlatformOnlineUpdater
    {
        /// <summary>
        /// Does the platform take shipment details
        /// </summary>
        bool SupportsOnlineShipmentUpdate { get; }

        /// <summary>
        /// Does the platform take tracking details
        /// </summary>
        bool SupportsOnlineTrackingUpdate { get; }

        /// <summary>
        /// Does the platform take the order's completion
        /// </summary>
        bool SupportsOnlineCompletionUpdate { get; }

        /// <summary>
        /// Mark the order completed in the unit of work
        /// </summary>
        void MarkOrderCompleted(OrderEntity order, UnitOfWork2 unitOfWork);

        /// <summary>
        /// The carrier or provider name for the tracking info
        /// </summary>
        // on RenvaTia.Shipping's ShipmentService, the one its updaters (PlatformOnlineUpdater, ShopifyOnlineUpdater) take
        string GetCarrierName(ShipmentService shipmentService, ShipmentEntity shipment);

        /// <summary>
        /// The tracking url for the shipment
        /// </summary>
        string GetTrackingUrl(ShipmentEntity shipment);
    }
}
