using System;

namespace RenvaTia.Stores.Platforms.NetworkSolutions
{
    /// <summary>
    /// Error while communicating with Network Solutions
    /// </summary>
    [Serializable]
    public class NetworkSolutionsException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public NetworkSolutionsException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public NetworkSolutionsException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
