using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Container for getting the orders from the db using the order number provided
    /// </summary>
    public class OrderNumberIdentifier : OrderNumberContent
    {
        private readonly string suffix = "";
        private readonly string prefix = "";
        private readonly string orderNumber = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderNumberIdentifier(long orderNumber, string prefix, string suffix) :
            base(orderNumber)
        {
            this.orderNumber = orderNumber.ToString();
            this.prefix = prefix;
            this.suffix = suffix;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderNumberIdentifier(string orderNumber, string prefix, string suffix) :
            this(long.MinValue, prefix, suffix)
        {
            // The base receives long.MinValue, so the numeric order number is not set from text
            // here. The string given by the caller is kept as-is, and the prefix and suffix are
            // stored separately.
            this.orderNumber = orderNumber;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public OrderNumberIdentifier(string orderNumber, bool removePrefixAndPostfix = false) :
            base(removePrefixAndPostfix ? OrderNumber(orderNumber) : long.MinValue)
        {
            // Prefix and suffix stay empty. The base only gets a parsed number when
            // removePrefixAndPostfix is true; otherwise it gets long.MinValue.
            this.orderNumber = orderNumber;
        }

        /// <summary>
        /// Copy the updated order number
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            // The base runs first, so ChangeOrderNumber's values are the ones left on the order.
            base.ApplyToOrder(order);

            order.ChangeOrderNumber(orderNumber, prefix, suffix, long.MinValue);
        }

        /// <summary>
        /// Save the log info
        /// </summary>
        public override void ApplyToDownload(DownloadDetailEntity entity)
        {
            base.ApplyToDownload(entity);

            // This order is a throwaway, used only to build OrderNumberComplete for the log. It is
            // never saved.
            OrderEntity order = new OrderEntity();
            ApplyToOrder(order);

            entity.ExtraStringData1 = order.OrderNumberComplete;
        }

        /// <summary>
        /// Query for the given order based on OrderNumber
        /// </summary>
        public override QuerySpec BuildOrderSearchQuery(QueryFactory factory)
        {
            return factory.OrderSearch.Where(OrderSearchFields.OrderNumberComplete == prefix + orderNumber + suffix);
        }

        /// <summary>
        /// Get the int part of the order number (without prefix or postfix)
        /// </summary>
        private static long OrderNumber(string orderNumber)
        {
            long result;

            // Any text that does not parse yields long.MinValue. This covers letters, empty text
            // and values outside the long range. For example, "1001" gives 1001, while "A1001"
            // gives long.MinValue.
            if (long.TryParse(orderNumber, out result))
            {
                return result;
            }

            return long.MinValue;
        }
    }
}
