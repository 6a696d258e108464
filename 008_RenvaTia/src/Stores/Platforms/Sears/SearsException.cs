using System;

namespace RenvaTia.Stores.Platforms.Sears
{
    /// <summary>
    /// Error while communicating with Sears
    /// </summary>
    [Serializable]
    public class SearsException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public SearsException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public SearsException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
