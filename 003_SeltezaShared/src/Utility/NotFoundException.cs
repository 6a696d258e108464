/*
 * Exception to throw when a looked-up object does not exist, usable with or without a message and
 * inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Excpetion for when an object is not found
    /// </summary>
    [Serializable]
    public class NotFoundException : Exception
    {
        public NotFoundException()
        {
        }

        public NotFoundException(string message) : base(message)
        {
        }

        public NotFoundException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Lets a formatter rebuild the exception, including message and inner exception, from
        /// serialized data.
        /// </summary>
        protected NotFoundException(
        SerializationInfo info,
        StreamingContext context) : base(info, context)
        { }
    }
}
