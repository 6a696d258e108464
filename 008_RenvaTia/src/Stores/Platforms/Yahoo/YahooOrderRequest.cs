using System;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Yahoo
{
    /// <summary>
    /// Identifies a Yahoo order by its Yahoo order ID
    /// </summary>
    public class YahooOrderRequest : ContentSource
    {
        private readonly string yahooOrderID;

        /// <summary>
        /// Constructor
        /// </summary>
        public YahooOrderRequest(string yahooOrderID)
        {
            this.yahooOrderID = yahooOrderID;
        }

        /// <summary>
        /// Put the Yahoo order ID on the order
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            YahooOrderEntity yahooOrder = order as YahooOrderEntity;
            if (yahooOrder == null)
            {
                throw new InvalidOperationException("A Yahoo order ID can only be applied to a Yahoo order");
            }

            yahooOrder.YahooOrderID = yahooOrderID;
        }

        /// <summary>
        /// Record the Yahoo order ID on the download's detail
        /// </summary>
        public override void ApplyToDownload(DownloadDetailEntity download)
        {
            download.ExtraStringData1 = yahooOrderID;
        }

        /// <summary>
        /// The order searches of orders with this Yahoo order ID
        /// </summary>
        public override QuerySpec BuildOrderSearchQuery(QueryFactory factory) =>
            ExecuteQuery<YahooOrderSearchEntity>(factory, factory.YahooOrderSearch, YahooOrderSearchFields.OriginalOrderID,
                YahooOrderSearchFields.YahooOrderID == yahooOrderID);

        /// <summary>
        /// Text for logs
        /// </summary>
        public override string ToString() => "Yahoo order " + yahooOrderID;
    }
}
