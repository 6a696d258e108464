using System;

namespace RenvaTia.Actions
{
    /// <summary>
    /// A concurrency exception
    /// </summary>
    public class ActionConcurrencyException : ActionException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActionConcurrencyException() : base()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionConcurrencyException(string message) : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionConcurrencyException(string message, Exception ex) : base(message, ex)
        { }
    }
}
