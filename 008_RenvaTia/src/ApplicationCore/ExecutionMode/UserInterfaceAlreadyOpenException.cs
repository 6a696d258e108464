/*
 * Signals that a user interface is already open. Its three constructors pass a message, a message
 * with an inner exception, or serialization data straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace RenvaTia.ApplicationCore.ExecutionMode
{
    /// <summary>
    /// Exception thrown when a user interface (UI) is already open
    /// </summary>
    [Serializable]
    public class UserInterfaceAlreadyOpenException : Exception
    {
        public UserInterfaceAlreadyOpenException(string message)
            : base(message)
        {
        }

        public UserInterfaceAlreadyOpenException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// This constructor is used to rebuild the exception when it is deserialized.
        /// </summary>
        protected UserInterfaceAlreadyOpenException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
