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
        /// Constructor for a template's XSL that was read: whether it has resource objects to store
        /// </summary>
        public ProcessingResult(Exception exception, bool hasReferences) : this(exception)
        {
            this.hasReferences = hasReferences;
        }

        readonly bool hasReferences;

        /// <summary>
        /// True when the template's XSL has resource objects whose files are stored with it
        /// </summary>
        public bool HasReferences() => hasReferences;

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
