using System;

namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// Exception that occurs when there is a problem submitting a crash report
    /// </summary>
    [Serializable]
    internal class CrashSubmitException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CrashSubmitException(string message, Exception ex) : base(message, ex)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CrashSubmitException(string message) : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CrashSubmitException()
        {

        }
    }
}
