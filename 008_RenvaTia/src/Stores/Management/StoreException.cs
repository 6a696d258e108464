using System;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Error reported by the store management (online update checks and the like)
    /// </summary>
    [Serializable]
    public class StoreException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public StoreException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
