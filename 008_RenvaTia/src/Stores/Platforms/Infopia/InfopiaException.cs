using System;

namespace RenvaTia.Stores.Platforms.Infopia
{
    /// <summary>
    /// Error while communicating with Infopia or reading its orders
    /// </summary>
    [Serializable]
    public class InfopiaException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public InfopiaException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public InfopiaException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
