using System;

namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Error reported by a generic (module based) store
    /// </summary>
    [Serializable]
    public class GenericStoreException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public GenericStoreException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public GenericStoreException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
