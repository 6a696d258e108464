using System;

namespace RenvaTia.Stores.Platforms.ProStores
{
    /// <summary>
    /// Error the ProStores API reported for a request
    /// </summary>
    [Serializable]
    public class ProStoresApiException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public ProStoresApiException(string message) : base(message)
        {
        }
    }
}
