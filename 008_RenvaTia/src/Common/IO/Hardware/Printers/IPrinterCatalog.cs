using System.Collections.Generic;
using RenvaTia.Templates.Printing;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// Catalog of printers
    /// </summary>
    public interface IPrinterCatalog
    {
        /// <summary>
        /// Gets the list of printer names
        /// </summary>
        List<string> GetPrinterNames();

        /// <summary>
        /// Gets the template for the given printer name
        /// </summary>
        /// <param name="printerName">Name of the printer</param>
        PrintTemplate GetPrinterTemplate(string printerName);
        
        /// <summary>
        /// Gets the default printer template
        /// </summary>
        PrintTemplate GetDefaultPrinterTemplate();
    }
}
