using System;

namespace RenvaTia.Stores.Platforms.ShopSite
{
    /// <summary>
    /// Exception during a ShopSite web transaction
    /// </summary>
    public class ShopSiteException : Exception
    {
        // Generic constructor
        public ShopSiteException()
        {
        }

        // Exception with the given message
        public ShopSiteException(string message) :
            base(message)
        {
        }

        // Exception with the given message and inner exception
        public ShopSiteException(string message, Exception innerException) :
            base(message, innerException)
        {
        }
    }
}
