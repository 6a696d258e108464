using System;

namespace RenvaTia.Stores.Platforms.Yahoo
{
    /// <summary>
    /// Error while communicating with Yahoo
    /// </summary>
    [Serializable]
    public class YahooException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public YahooException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public YahooException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
