using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// How shipments are described to MarketplaceAdvisor
    /// </summary>
    public static class MarketplaceAdvisorOrdersSettings
    {
        /// <summary>
        /// MarketplaceAdvisor's shipping method code for the shipment: the store keeps no table of its codes, and the
        /// parcel update asks the service not to check the code, so none (0) is sent
        /// </summary>
        public static int GetServiceLevel(ShipmentEntity shipment) => 0;
    }
}
