using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// The printers installed on this computer
    /// </summary>
    public static class InstalledPrinters
    {
        /// <summary>
        /// The names of the installed printers; a PrintingException when the system can't list them
        /// </summary>
        public static List<string> GetPrinterList()
        {
            List<string> printers = new List<string>();

            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    printers.Add(printer);
                }
            }
            catch (Win32Exception ex)
            {
                throw new PrintingException("The installed printers could not be listed: " + ex.Message, ex);
            }

            return printers;
        }
    }
}
