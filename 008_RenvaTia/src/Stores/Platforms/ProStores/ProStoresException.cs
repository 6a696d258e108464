using System;

namespace RenvaTia.Stores.Platforms.ProStores
{
    /// <summary>
    /// Error while communicating with ProStores
    /// </summary>
    [Serializable]
    public class ProStoresException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public ProStoresException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public ProStoresException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
