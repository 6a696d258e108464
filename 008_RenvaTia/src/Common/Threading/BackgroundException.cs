using System;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// An exception thrown on a background thread, carried to the thread that started the work
    /// </summary>
    public class BackgroundException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BackgroundException(Exception actualException) : base(actualException.Message, actualException)
        {
            ActualException = actualException;
        }

        /// <summary>
        /// The exception thrown on the background thread
        /// </summary>
        public Exception ActualException { get; }
    }
}
