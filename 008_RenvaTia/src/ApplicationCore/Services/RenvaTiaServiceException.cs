using System;
using System.Runtime.Serialization;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// RenvaTia Service-related exception
    /// </summary>
    [Serializable]
    public class RenvaTiaServiceException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaServiceException(string message) : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaServiceException(string message, Exception inner) : base(message, inner)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        protected RenvaTiaServiceException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }
}
