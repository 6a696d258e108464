using System.Drawing.Printing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// PrintSettings wrapper
    /// </summary>
    /// <seealso cref="RenvaTia.Templates.Printing.PrintTemplate" />
    public class PrinterSettingsAdapter : PrintTemplate
    {
        private PrinterSettings printerSettings;
        private string paperSourceName = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrinterSettingsAdapter(PrinterSettings printerSettings)
        {
            this.printerSettings = printerSettings;
        }

        /// <summary>
        /// The printer name
        /// </summary>
        public string GetPrinterName() => printerSettings.PrinterName;

        /// <summary>
        /// Whether the specified printer name refers to an existing printer on the system.
        /// </summary>
        public bool IsPrinterValid() => printerSettings.IsValid;

        /// <summary>
        /// Gets the default page settings of the printer.
        /// </summary>
        public PageSettings GetDefaultPageSettings() => printerSettings.DefaultPageSettings;

        /// <summary>
        /// Gets the paper sources associated with the printer
        /// </summary>
        public PrinterSettings.PaperSourceCollection GetPaperSources() => printerSettings.PaperSources;

        /// <summary>
        /// A paper source can be rolls of paper in a print. For example, a tray, or a manual feed.
        /// Gets the paper source of the default page settings.
        /// </summary>
        public PaperSource GetDefaultPaperSource() => GetDefaultPageSettings().PaperSource;

        /// <summary>
        /// Text description of the selected print source such as 'Automatically Select' or 'Manual Paper Feed'
        /// </summary>
        public string GetPaperSourceName()
        {
            if (string.IsNullOrEmpty(paperSourceName))
            {
                foreach (PaperSource source in GetPaperSources())
                {
                    if (source.RawKind == GetDefaultPaperSource().RawKind)
                    {
                        paperSourceName = source.SourceName;
                        break;
                    }
                }
            }

            return paperSourceName;
        }

        string PrintTemplate.PrinterName => GetPrinterName();

        bool PrintTemplate.IsDuplex => IsPrinterValid();

        PageSettings PrintTemplate.PageSettings => GetDefaultPageSettings();

        PrinterSettings.PaperSourceCollection PrintTemplate.PaperSources => GetPaperSources();

        PaperSource PrintTemplate.DefaultPaperSource => GetDefaultPaperSource();

        string PrintTemplate.PrinterDisplayName => GetPaperSourceName();
    }
}
