using System;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Error while communicating with eBay or handling its tokens
    /// </summary>
    [Serializable]
    public class EbayException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public EbayException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
