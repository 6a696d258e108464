using System;
using RenvaTia.Templates;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// General exception for printing
    /// </summary>
    public class PrintingException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingException() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
