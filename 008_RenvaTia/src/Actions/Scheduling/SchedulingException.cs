using System;

namespace RenvaTia.Actions.Scheduling
{
    /// <summary>
    /// An action's schedule cannot be set up
    /// </summary>
    public class SchedulingException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SchedulingException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SchedulingException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
