using System;

namespace RenvaTia.Stores.Platforms.Groupon
{
    /// <summary>
    /// Error while communicating with Groupon
    /// </summary>
    [Serializable]
    public class GrouponException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public GrouponException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public GrouponException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
