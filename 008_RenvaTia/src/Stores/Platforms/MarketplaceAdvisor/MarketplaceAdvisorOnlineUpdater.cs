using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Sends shipments back to the MarketplaceAdvisor parcels of their orders
    /// </summary>
    public class MarketplaceAdvisorOnlineUpdater
    {
        private readonly MarketplaceAdvisorStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public MarketplaceAdvisorOnlineUpdater(MarketplaceAdvisorStoreEntity store)
        {
            this.store = store;
        }

        /// <summary>
        /// Upload the shipment's tracking number, cost and service to its order's parcel (shipments of other stores' orders are skipped)
        /// </summary>
        public void UploadShippingDetails(ShipmentEntity shipment)
        {
            MarketplaceAdvisorOrderEntity order = OrderLoader.GetEntity(shipment.OrderID) as MarketplaceAdvisorOrderEntity;
            if (order != null)
            {
                MarketplaceAdvisorWebClient.CreateInAppDomain(store).UpdateParcelShipment(new MarketplaceAdvisorOrderReference(order), new ShipmentSnapshot(shipment));
            }
        }
    }
}
