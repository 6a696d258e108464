using System;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// A command line switch or command was given wrong arguments
    /// </summary>
    public class CommandLineCommandArgumentException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CommandLineCommandArgumentException(string message, string argument, string detail) : base(message)
        {
        }
    }
}
