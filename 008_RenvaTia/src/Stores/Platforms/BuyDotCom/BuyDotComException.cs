using System;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Error while communicating with Buy.com
    /// </summary>
    [Serializable]
    public class BuyDotComException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public BuyDotComException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
