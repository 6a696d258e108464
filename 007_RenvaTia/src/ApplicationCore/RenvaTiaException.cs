using System;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Base exception for errors raised by the application
    /// </summary>
    [Serializable]
    public class RenvaTiaException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaException()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaException(string message, Exception inner)
            : base(message, inner)
        {

        }
    }
}
