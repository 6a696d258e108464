/*
 * Exception that LicenseRefresher.Deactivate catches, logs as a warning and keeps in LastError, so
 * a failed refresh does not throw.
 */
using System;

namespace RenvaTia.ApplicationCore.Licensing
{
    public class TangoException : Exception
    {
        public TangoException() { }
        /// <summary>
        /// Reuses the wrapped exception's message and keeps that exception as InnerException.
        /// </summary>
        public TangoException(Exception ex) : base(ex.Message, ex) { }
        public TangoException(string message) : base(message) { }
        public TangoException(string message, Exception innerException) : base(message, innerException) { }
    }
}
