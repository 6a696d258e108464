using System;

namespace RenvaTia.Actions
{
    /// <summary>
    /// An action exception
    /// </summary>
    public class ActionException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActionException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionException(string message, Exception ex) : base(message, ex)
        {
        }
    }
}
