/*
 * Carries one Amazon order identifier and writes it wherever an order source is applied.
 * ApplyToOrder copies it onto an Amazon order entity. ApplyToDownload stores it in the download
 * record's ExtraStringData1. BuildOrderSearchQuery passes the base class's ExecuteQuery helper a
 * filter that matches AmazonOrderSearch rows with the same identifier, along with their
 * OriginalOrderID field.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// Order identifier information for amazon orders
    /// </summary>
    public class AmazonOrderKey : ContentSource
    {
        /// <summary>
        /// Starts empty and is replaced by whatever the constructor receives, including null, since
        /// the constructor does no checking.
        /// </summary>
        string amazonOrderID = "";

        public AmazonOrderKey(string amazonOrderID)
        {
            this.amazonOrderID = amazonOrderID;
        }

        /// <summary>
        /// Applies the ordernumber to the given order entity
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            AmazonOrderEntity amazonOrder = order as AmazonOrderEntity;
            // The test is on the original argument, so a null order or a non-Amazon order throws
            // here rather than failing with a null dereference at the assignment below.
            if (!(order is AmazonOrderEntity))
            {
                throw new InvalidOperationException("Passed invalid type to ApplyContent");
            }

            amazonOrder.AmazonOrderID = amazonOrderID;
        }

        /// <summary>
        /// Applies the ordernumber to the download
        /// </summary>
        public override void ApplyToDownload(DownloadDetailEntity download)
        {
            download.ExtraStringData1 = amazonOrderID;
        }

        public override QuerySpec BuildOrderSearchQuery(QueryFactory factory)
        {
        // The filter compares AmazonOrderSearch rows by AmazonOrderID against the stored
        // identifier, and OriginalOrderID is the field handed to the helper alongside it.
        return ExecuteQuery<AmazonOrderSearchEntity>(factory,
            factory.AmazonOrderSearch,
            AmazonOrderSearchFields.OriginalOrderID,
            AmazonOrderSearchFields.AmazonOrderID == amazonOrderID);
        }

        public override string ToString()
        {
            return "Amazon order " + amazonOrderID;
        }
    }
}
