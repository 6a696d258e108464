using System;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Shopify refused the store's authorization
    /// </summary>
    [Serializable]
    public class ShopifyAuthorizationException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public ShopifyAuthorizationException(string message) : base(message)
        {
        }
    }
}
