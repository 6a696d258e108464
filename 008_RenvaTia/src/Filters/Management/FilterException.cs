using System;
using System.Runtime.Serialization;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Represents a problem within a filter
    /// </summary>
    [Serializable()]
    public class FilterException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FilterException"/> class.
        /// </summary>
        public FilterException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterException"/> class with a specified error message.
        /// </summary>
        public FilterException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterException"/> class.
        /// </summary>
        public FilterException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterException"/> class.
        /// </summary>
        protected FilterException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
