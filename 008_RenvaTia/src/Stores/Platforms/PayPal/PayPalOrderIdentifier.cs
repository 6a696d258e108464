using System;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Identifies a PayPal order by its transaction ID
    /// </summary>
    public class PayPalOrderIdentifier : ContentSource
    {
        private readonly string transactionID;

        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalOrderIdentifier(string transactionID)
        {
            this.transactionID = transactionID;
        }

        /// <summary>
        /// Put the transaction ID on the order
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            PayPalOrderEntity payPalOrder = order as PayPalOrderEntity;
            if (payPalOrder == null)
            {
                throw new InvalidOperationException("A PayPal transaction ID can only be applied to a PayPal order");
            }

            payPalOrder.TransactionID = transactionID;
        }

        /// <summary>
        /// Record the transaction ID on the download's detail
        /// </summary>
        public override void ApplyToDownload(DownloadDetailEntity download)
        {
            download.ExtraStringData1 = transactionID;
        }

        /// <summary>
        /// The order searches of orders with this transaction ID
        /// </summary>
        public override QuerySpec BuildOrderSearchQuery(QueryFactory factory) =>
            ExecuteQuery<PayPalOrderSearchEntity>(factory, factory.PayPalOrderSearch, PayPalOrderSearchFields.OriginalOrderID,
                PayPalOrderSearchFields.TransactionID == transactionID);

        /// <summary>
        /// Text for logs
        /// </summary>
        public override string ToString() => "PayPal transaction " + transactionID;
    }
}
