using System.Collections.Generic;

namespace RenvaTia.Shipping.ShipSense.Hashing
{
    /// <summary>
    /// Turns the named values of an order's items into one key
    /// </summary>
    public interface IHashSummarizer
    {
        /// <summary>
        /// The key of the items (unsuccessful when there are none or one has no values)
        /// </summary>
        HashResult Summarize(IEnumerable<HashedItem> items);
    }
}
