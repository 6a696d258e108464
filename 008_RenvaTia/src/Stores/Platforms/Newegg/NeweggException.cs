using System;

namespace RenvaTia.Stores.Platforms.Newegg
{
    /// <summary>
    /// Error while communicating with Newegg
    /// </summary>
    [Serializable]
    public class NeweggException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public NeweggException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public NeweggException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
