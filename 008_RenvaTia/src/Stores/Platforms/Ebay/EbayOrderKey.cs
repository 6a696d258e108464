using System;
using System.Linq;
using System.Text.RegularExpressions;
using log4net;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Identifies an eBay order by its order, item and transaction IDs
    /// </summary>
    public class EbayOrderKey : ContentSource
    {
        static readonly ILog log = LogManager.GetLogger(typeof(EbayOrderKey));

        readonly long ebayOrderLineItemID;
        readonly long ebayOrderID;

        readonly long ebayItemID;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="orderType"></param>
        public EbayOrderKey(OrderType orderType)
        {
            TransactionType transaction = orderType.TransactionArray?.FirstOrDefault();

            EbayOrderKey id = ParseOrderIdentifier(orderType.OrderID, transaction?.TransactionID, transaction?.Item.ItemID);

            ebayOrderID = id.EbayOrderId;
            ebayOrderLineItemID = id.TransactionId;
            ebayItemID = id.ItemId;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="feedback"></param>
        public EbayOrderKey(FeedbackDetailType feedback)
        {
            EbayOrderKey id = ParseOrderIdentifier(feedback.OrderLineItemID, feedback.TransactionID, feedback.ItemID);

            ebayOrderID = id.EbayOrderId;
            ebayOrderLineItemID = id.TransactionId;
            ebayItemID = id.ItemId;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayOrderKey(long ebayOrderID, long ebayItemID, long ebayOrderLineItemID)
        {
            this.ebayOrderID = ebayOrderID;
            this.ebayItemID = ebayItemID;
            this.ebayOrderLineItemID = ebayOrderLineItemID;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayOrderKey(string ebayItemID, string ebayOrderLineItemID)
        {
            this.ebayItemID = long.Parse(ebayItemID);
            this.ebayOrderLineItemID = long.Parse(ebayOrderLineItemID);
        }

        /// <summary>
        /// Parse combined order (multiple orders with the same eBay combined order ID/buyer ID)
        /// and single order (one eBay order ID with multiple transactions)
        /// </summary>
        public static EbayOrderKey ParseOrderIdentifier(string orderNumberComplete, string transactionID, string itemID)
        {
            long ebayOrderId, externalOrderId, uploadableOrderNumber = 0;

            // Check to see if this is a combined order or multiple line item order
            if (orderNumberComplete.Split(new char[] { '-' })?.Length == 2)
            {
                Match match = Regex.Match(orderNumberComplete, EbayConstants.MultiLineItemOrderNumberFormat);
                if (match.Success)
                {
                    uploadableOrderNumber = long.Parse(match.Groups[2].Value);
                    ebayOrderId = long.Parse(match.Groups[1].Value);
                    return new EbayOrderKey(uploadableOrderNumber, ebayOrderId, uploadableOrderNumber);
                }
            }

            if (!long.TryParse(transactionID, out uploadableOrderNumber))
            {
                log.Error($"Error parsing transactionID: {transactionID}, orderNumber: {orderNumberComplete}");
                throw new ArgumentException($"Error parsing transactionID: {transactionID}, orderNumber: {orderNumberComplete}");
            }

            if (!long.TryParse(itemID, out ebayOrderId))
            {
                log.Error($"Error parsing itemID: {itemID}, orderNumber: {orderNumberComplete}");
                throw new ArgumentException($"Error parsing itemID: {itemID}, orderNumber: {orderNumberComplete}");
            }

            if (orderNumberComplete.Contains(EbayConstants.CombinedOrderNumberFormat))
            {
                externalOrderId = uploadableOrderNumber;
            }
            else
            {
                long.TryParse(orderNumberComplete, out externalOrderId);
            }

            return new EbayOrderKey(externalOrderId, ebayOrderId, uploadableOrderNumber);
        }

        /// <summary>
        /// The eBay order ID
        /// </summary>
        public long EbayOrderId
        {
            get
            {
                return ebayOrderID;
            }
        }

        /// <summary>
        /// The eBay item ID
        /// </summary>
        public long ItemId
        {
            get
            {
                return ebayItemID;
            }
        }

        /// <summary>
        /// The eBay transaction ID
        /// </summary>
        public long TransactionId
        {
            get
            {
                return ebayOrderLineItemID;
            }
        }

        /// <summary>
        /// Applies the eBay order ID to the given OrderEntity.
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            if (!(order is EbayOrderEntity))
            {
                throw new InvalidOperationException();
            }

            (order as EbayOrderEntity).EbayOrderID = EbayOrderId;
        }

        /// <summary>
        /// Populate the BigInt ExtraData slots from the key
        /// </summary>
        public override void ApplyToDownload(DownloadDetailEntity downloadDetail)
        {
            downloadDetail.ExtraBigIntData1 = EbayOrderId;
            downloadDetail.ExtraBigIntData2 = ItemId;
            downloadDetail.ExtraBigIntData3 = TransactionId;
        }

        /// <summary>
        /// Gets a query for finding the order, given a query factory
        /// </summary>
        public override QuerySpec BuildOrderSearchQuery(QueryFactory factory)
        {
            if (EbayOrderId != 0)
            {
                return ExecuteQuery<EbayOrderSearchEntity>(factory, factory.EbayOrderSearch, EbayOrderSearchFields.OriginalOrderID, EbayOrderSearchFields.EbayOrderID == EbayOrderId);
            }

            InnerOuterJoin join = factory.EbayOrderSearch.
                    InnerJoin(factory.OrderSearch).On(EbayOrderSearchFields.OriginalOrderID == OrderSearchFields.OriginalOrderID).
                    InnerJoin(factory.EbayOrderItem).On(EbayOrderItemFields.OriginalOrderID == OrderSearchFields.OriginalOrderID);

            DynamicQuery search = factory.Create().
                    From(join).
                    Select(EbayOrderSearchFields.OriginalOrderID).
                    Where(EbayOrderItemFields.EbayTransactionID == TransactionId & EbayOrderItemFields.EbayItemID == ItemId);

            return search;
        }

        /// <summary>
        /// Produce a user-friendly string representation of the key.
        /// </summary>
        public override string ToString()
        {
            return string.Format(EbayConstants.EbayUpdateStringFormat, ItemId, EbayOrderId, TransactionId);
        }
    }
}
