using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Linq;
using RenvaTia.Shipping;
using RenvaTia.Templates.Printing;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// Implentation of the printer manager that handles
    /// locating printers and print templates.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.AppScope)]
    public class PrinterHardware : IPrinterManager
    {
        /// <summary>
        /// Gets the names of the printers the user has available to use.
        /// </summary>
        /// <returns>A collection of printer names the user has available to use. </returns>
        public List<string> GetPrinterNames() => PrinterHelper.GetPrinters();

        /// <summary>
        /// Gets the default print template
        /// </summary>
        public PrintTemplate GetDefaultPrintTemplate() => PrintTemplateFactory.GetAvailableThermalPrinter();

        /// <summary>
        /// Gets the print template for the given printer
        /// </summary>
        public PrintTemplate GetPrintTemplate(string printerName) => PrintTemplateFactory.GetAvailableThermalPrinter(printerName);
    }
}
