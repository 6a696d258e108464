using System.Drawing.Printing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Page sizing for template printing
    /// </summary>
    public partial class PageSizeCalculator
    {
        /// <summary>
        /// A printer together with the document that prints to it
        /// </summary>
        public class PrinterAdapter
        {
            /// <summary>
            /// Adapter for the given printer; its document prints to that printer from its default paper source
            /// </summary>
            public PrinterAdapter(PrintTemplate printer)
            {
                Printer = printer;
                PrintDocument = new PrintDocument();
                PrintDocument.PrinterSettings.PrinterName = printer.PrinterName;

                if (printer.IsDuplex && printer.DefaultPaperSource != null)
                {
                    PrintDocument.DefaultPageSettings.PaperSource = printer.DefaultPaperSource;
                }
            }

            /// <summary>
            /// The printer
            /// </summary>
            public PrintTemplate Printer { get; }

            /// <summary>
            /// The document that prints to the printer
            /// </summary>
            public PrintDocument PrintDocument { get; }
        }
    }
}
