using System;
using System.Runtime.Serialization;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Exception thrown when there is an error connecting to the control to get the action for online update
    /// </summary>
    [Serializable]
    public class OnlineUpdateActionCreateException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OnlineUpdateActionCreateException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public OnlineUpdateActionCreateException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected OnlineUpdateActionCreateException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
