using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.ShipSense.Hashing
{
    /// <summary>
    /// Hashes items for consumption by ShipSense
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ShipSenseHasher : TextFormatter, IHashSummarizer
    {
        /// <summary>
        /// Hash a list of items and turn the product of those hashed items into a single, encrypted string
        /// </summary>
        public HashResult Summarize(IEnumerable<HashedItem> items)
        {
            IEnumerable<HashedItem> itemList = items as IList<HashedItem> ?? items.ToList();

            if (!itemList.Any() || !itemList.All(x => x.HasValues()))
            {
                return new HashResult(false, String.Empty);
            }

            return GenerateHashResult(itemList);
        }

        /// <summary>
        /// Generates the hash result for the given items
        /// </summary>
        private HashResult GenerateHashResult(IEnumerable<HashedItem> items)
        {
            string packageString = string.Join(",", items.Select(x => $"{x.KeyValue}x{x.Quantity}"));

            string hash = Encrypt(packageString, "29D9BC03-142E-4B7D-9BCF-14C4DAA9E0BF");

            return new HashResult(true, hash);
        }
    }
}
