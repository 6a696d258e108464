using System;
using System.Linq;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Utility class for Shopify specific methods
    /// </summary>
    public static class ShopifyStringHelper
    {
        /// <summary>
        /// Appends the suffix to the given value.
        /// </summary>
        public static string AppendSuffix(string orderNumber)
        {
            return orderNumber + "-A";
        }

        /// <summary>
        /// Splits the given value into its components
        /// </summary>
        public static string[] SplitValues(string orderNumberComplete)
        {
            if (!string.IsNullOrWhiteSpace(orderNumberComplete))
            {
                if (orderNumberComplete.Contains("-"))
                {
                    return orderNumberComplete.Split(new[] { "-" }, StringSplitOptions.None);
                }

                return new[] { orderNumberComplete };
            }
            else
            {
                return new[] { string.Empty };
            }
        }
    }
}
