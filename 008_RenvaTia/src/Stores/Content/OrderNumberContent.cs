using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Identifies an order by its numeric order number
    /// </summary>
    public class OrderNumberContent : ContentSource
    {
        private readonly long orderNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderNumberContent(long orderNumber)
        {
            this.orderNumber = orderNumber;
        }

        /// <summary>
        /// The order number
        /// </summary>
        public long OrderNumber => orderNumber;

        /// <summary>
        /// Set the order number of the order
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            order.OrderNumber = orderNumber;
        }

        /// <summary>
        /// Record the order number on the download's detail
        /// </summary>
        public override void ApplyToDownload(DownloadDetailEntity download)
        {
            download.OrderNumber = orderNumber.ToString();
        }

        /// <summary>
        /// The order searches with this order number
        /// </summary>
        public override QuerySpec BuildOrderSearchQuery(QueryFactory factory) =>
            factory.OrderSearch.Where(OrderSearchFields.OrderNumber == orderNumber);

        /// <summary>
        /// Text for logs
        /// </summary>
        public override string ToString() => orderNumber.ToString();
    }
}
