using System;

namespace RenvaTia.Actions
{
    /// <summary>
    /// The filter of a running step's condition changed while the step ran
    /// </summary>
    public class ActionRunnerFilterUpdateException : ActionException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActionRunnerFilterUpdateException(string message) : base(message)
        {
        }
    }
}
