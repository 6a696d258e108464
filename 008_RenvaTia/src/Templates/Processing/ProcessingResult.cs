using System;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// The outcome of checking a template or token text: success, or the exception that refused it
    /// </summary>
    public class ProcessingResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessingResult(Exception exception)
        {
            Exception = exception;
        }

        /// <summary>
        /// True when nothing refused the text
        /// </summary>
        public bool Success => Exception == null;

        /// <summary>
        /// Why the text was refused (null on success)
        /// </summary>
        public Exception Exception { get; }
    }
}
