using System;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// A network lookup or request could not be completed
    /// </summary>
    public class NetworkException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NetworkException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public NetworkException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
