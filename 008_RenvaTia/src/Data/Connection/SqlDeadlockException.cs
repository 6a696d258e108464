using System;
using System.Linq;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Represents an exception that comes from attempting to perform an action that causes a 
    /// SQL client deadlock.
    /// </summary>
    internal class SqlDeadlockException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SqlDeadlockException()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlDeadlockException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlDeadlockException(string message, Exception ex)
            : base(message, ex)
        {
        }
    }
}
