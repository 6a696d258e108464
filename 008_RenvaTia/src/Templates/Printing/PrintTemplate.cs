using System.Drawing.Printing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Printer details for printing a template
    /// </summary>
    public interface PrintTemplate
    {
        /// <summary>
        /// The name of the printer
        /// </summary>
        string PrinterName { get; }

        /// <summary>
        /// Gets a value indicating whether printing is duplex
        /// </summary>
        bool IsDuplex { get; }

        /// <summary>
        /// The page settings
        /// </summary>
        PageSettings PageSettings { get; }

        /// <summary>
        /// The available paper sources
        /// </summary>
        PrinterSettings.PaperSourceCollection PaperSources { get; }

        /// <summary>
        /// Gets the default paper source.
        /// </summary>
        PaperSource DefaultPaperSource { get; }

        /// <summary>
        /// Display name of the printer
        /// </summary>
        string PrinterDisplayName { get; }
    }
}
