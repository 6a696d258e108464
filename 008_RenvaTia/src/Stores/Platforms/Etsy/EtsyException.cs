using System;

namespace RenvaTia.Stores.Platforms.Etsy
{
    /// <summary>
    /// Exception to throw if there is an error while communicating with Etsy
    /// </summary>
    public class EtsyException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyException()
            : base()
        {

        }

        /// <summary>
        /// Constructor for use with exception message
        /// </summary>
        public EtsyException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public EtsyException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
