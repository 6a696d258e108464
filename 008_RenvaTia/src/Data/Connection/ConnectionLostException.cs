using System;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// The connection to the database was lost and could not be restored
    /// </summary>
    public class ConnectionLostException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionLostException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionLostException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// The database is in single user mode, so this connection was refused
    /// </summary>
    public class SingleUserModeException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SingleUserModeException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
