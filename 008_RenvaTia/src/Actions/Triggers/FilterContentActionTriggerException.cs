using System;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// The filter a filter-content trigger watches is not set
    /// </summary>
    public class FilterContentActionTriggerException : ActionTriggerException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FilterContentActionTriggerException(string message) : base(message)
        {
        }
    }
}
