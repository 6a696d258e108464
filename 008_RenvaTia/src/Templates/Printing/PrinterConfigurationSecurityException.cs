using System;
using RenvaTia.Common.IO.Hardware.Printers;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Exception describing when an issue arises when trying to configure a
    /// printer for "Raw power".
    /// </summary>
    public class PrinterConfigurationSecurityException : PrintingException
    {
        private static string genericMessage = "The printer configuration could not be updated - " +
                                         "RenvaTia does not have enough permissions on this computer.\r\n\r\n" +
                                         "Please change the \"Print As Raw\" setting to Never Print on your printer:\r\n" +
                                         "%INSTALL_DIR%\\Selteza.RenvaTia.exe.config";
        private string printerName;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrinterConfigurationSecurityException(string printerName) : base(genericMessage)
        {
            this.printerName = printerName;
        }

        /// <summary>
        /// Get the printer involved in the exception
        /// </summary>
        public string Printer
        {
            get
            {
                return printerName;
            }
        }

    }
}
