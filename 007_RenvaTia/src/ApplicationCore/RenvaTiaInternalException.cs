using System;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Exception for internal errors
    /// </summary>
    internal class RenvaTiaInternalException : RenvaTiaException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaInternalException()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaInternalException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaInternalException(string message, Exception inner)
            : base(message, inner)
        {

        }
    }
}
