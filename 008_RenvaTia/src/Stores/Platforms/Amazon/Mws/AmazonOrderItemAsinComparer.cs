namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    using System;
    using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

/// <summary>
    /// Compares to RenvaTia Amazon OrderItems so we can shoehorn items that have
    /// multiple child items into the same order item (eg all gift cards)
    /// </summary>
    public class AmazonOrderItemAsinComparer : IEqualityComparer<AmazonOrderItemEntity>
    {
        /// <summary>
        /// Check both objects to see if they are equal
        /// </summary>
        /// <param name="x">First order item</param>
        /// <param name="y">Second order item</param>
        /// <returns>Do the entities have the same ASIN?</returns>
        public bool Equals(AmazonOrderItemEntity x, AmazonOrderItemEntity y)
        {
            return string.Compare(x.ASIN, y.ASIN, true) == 0;
        }

        /// <summary>
        /// Gives the hash code for the order item object
        /// </summary>
        /// <param name="obj">Order Item to get the hash code for</param>
        /// <returns>Hash code of the order item</returns>
        public int GetHashCode(AmazonOrderItemEntity obj)
        {
            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(obj.ASIN ?? string.Empty);
        }
    }
}
