using System;

namespace RenvaTia.Stores.Platforms.OrderMotion
{
    /// <summary>
    /// Error while communicating with OrderMotion
    /// </summary>
    [Serializable]
    public class OrderMotionException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public OrderMotionException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public OrderMotionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
