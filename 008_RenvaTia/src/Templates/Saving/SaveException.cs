using System;

namespace RenvaTia.Templates.Saving
{
    /// <summary>
    /// Saving a template's output to files failed; its message is shown to the user
    /// </summary>
    public class SaveException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SaveException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SaveException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
