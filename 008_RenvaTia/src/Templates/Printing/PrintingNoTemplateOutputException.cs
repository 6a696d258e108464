using System;
using RenvaTia.Common.IO.Hardware.Printers;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Represents a failure to generate any output template failure
    /// </summary>
    public class PrintingNoTemplateOutputException : PrintingException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingNoTemplateOutputException() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingNoTemplateOutputException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingNoTemplateOutputException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
