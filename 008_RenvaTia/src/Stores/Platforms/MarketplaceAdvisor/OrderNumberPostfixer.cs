/*
 * Applies an order number to an order and, for any occurrence after the first, then appends a "-N"
 * postfix to it. The occurrence must be at least 1, and the single-argument constructor uses 1,
 * which leaves the number unchanged.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Order number content that applies an occurrence postfix to the order number.
    /// </summary>
    public class OrderNumberPostfixer : OrderNumberContent
    {
        /// <summary>
        /// Validated occurrence number, always 1 or greater.
        /// </summary>
        int postfix;
        public OrderNumberPostfixer(long orderNumber)
            : this(orderNumber, 1)
        {
        }

        public OrderNumberPostfixer(long orderNumber, int occurrence)
            : base(orderNumber)
        {
            if (occurrence < 1)
            {
                throw new ArgumentException("The occurrence number must be greater than 0, but " + occurrence.ToString() + " was given.", "n");
            }

            postfix = occurrence;
        }

        public int PostfixCount
        {
            get { return postfix; }
        }

        /// <summary>
        /// Updates the basic order information
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            base.ApplyToOrder(order);
            // Only repeats get a postfix: occurrence 3 appends "-3", while occurrence 1 appends
            // nothing.
            if (postfix > 1)
            {
                order.ApplyOrderNumberPostfix(String.Format("-{0}", postfix));
            }
        }
    }
}
