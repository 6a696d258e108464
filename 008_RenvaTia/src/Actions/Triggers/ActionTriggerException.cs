using System;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// The trigger's settings are not valid
    /// </summary>
    public class ActionTriggerException : ActionException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTriggerException(string message) : base(message)
        {
        }
    }
}
