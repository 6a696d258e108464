using System;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// An exception that indicates a problem reading the server message feed
    /// </summary>
    class ServerMessageFeedException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ServerMessageFeedException()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ServerMessageFeedException(string message) : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ServerMessageFeedException(string message, Exception inner) : base(message, inner)
        { }
    }
}
