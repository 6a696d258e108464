using System;

namespace RenvaTia.Actions
{
    /// <summary>
    /// An action could not be saved
    /// </summary>
    public class ActionSaveException : ActionException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActionSaveException(string message) : base(message)
        {
        }
    }
}
