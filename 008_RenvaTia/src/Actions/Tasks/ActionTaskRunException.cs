using System;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Error that occurred as part of a task run
    /// </summary>
    public class ActionTaskRunException : ActionException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskRunException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskRunException(string message) : 
            base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskRunException(string message, Exception ex) : 
            base(message, ex)
        {
        }
    }
}
