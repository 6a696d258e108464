using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// What the MarketplaceAdvisor service knows an order and its parcel by
    /// </summary>
    public class MarketplaceAdvisorOrderReference
    {
        private readonly MarketplaceAdvisorOrderEntity order;

        /// <summary>
        /// Constructor
        /// </summary>
        public MarketplaceAdvisorOrderReference(MarketplaceAdvisorOrderEntity order)
        {
            this.order = order;
        }

        /// <summary>
        /// Whether the order was entered by hand, so the service doesn't know it
        /// </summary>
        public bool IsManualOrder() => order.IsManual;

        /// <summary>
        /// The order's number as users see it
        /// </summary>
        public string GetOrderNumber() => order.OrderNumberComplete;

        /// <summary>
        /// The service's ID of the order (the order number it was downloaded under)
        /// </summary>
        public long GetOrderUid() => order.OrderNumber;

        /// <summary>
        /// The service's ID of the order's parcel
        /// </summary>
        public long GetParcelUid() => order.ParcelID;
    }
}
