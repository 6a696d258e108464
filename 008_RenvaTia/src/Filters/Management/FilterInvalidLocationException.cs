using System;
using System.Runtime.Serialization;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Represents a problem saving/loading a filter location file.
    /// </summary>
    [Serializable()]
    public class FilterInvalidLocationException : FilterException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FilterInvalidLocationException"/> class.
        /// </summary>
        public FilterInvalidLocationException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterInvalidLocationException"/> class with a specified error message.
        /// </summary>
        public FilterInvalidLocationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterInvalidLocationException"/> class.
        /// </summary>
        public FilterInvalidLocationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterInvalidLocationException"/> class.
        /// </summary>
        protected FilterInvalidLocationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
