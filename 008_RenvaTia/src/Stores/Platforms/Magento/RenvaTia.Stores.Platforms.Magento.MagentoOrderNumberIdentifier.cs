using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Order number content for Magento
    /// </summary>
    public class MagentoOrderNumberDecorator : OrderNumberContent
    {
        // The postfix
        readonly string postfix = "";

        // The prefix
        readonly string prefix = "";

        /// <summary>
        /// Constructor.  Takes the numeric order number with its prefix and postfix.
        /// </summary>
        public MagentoOrderNumberDecorator(long orderNumber, string prefix, string postfix) : base(orderNumber)
        {
            this.postfix = postfix;
            this.prefix = prefix;
        }

        /// <summary>
        /// Applies the order number to the order, with the postfix and prefix when present.
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            base.ApplyToOrder(order);

            if (postfix.Length > 0)
            {
                order.ApplyOrderNumberPostfix(postfix);
            }

            if (prefix.Length > 0)
            {
                order.ApplyOrderNumberPrefix(prefix);
            }
        }
    }
}
