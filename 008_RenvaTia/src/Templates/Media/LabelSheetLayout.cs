using System;
using System.Drawing.Printing;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Where a printer's printable area starts on a label sheet: the unprintable margins of the printer for a paper
    /// source, in tenths of an inch (PageSettingsInfo divides them by 10 to shift the sheet, in inches)
    /// </summary>
    public class LabelSheetLayout
    {
        /// <summary>
        /// The layout of the given printer and paper source (its RawKind); no offset when the printer can't be read
        /// </summary>
        public static LabelSheetLayout Create(string printerName, int paperSourceKind)
        {
            LabelSheetLayout layout = new LabelSheetLayout();

            try
            {
                PrinterSettings printer = new PrinterSettings();

                if (!string.IsNullOrEmpty(printerName))
                {
                    printer.PrinterName = printerName;
                }

                if (!printer.IsValid)
                {
                    return layout;
                }

                PageSettings page = printer.DefaultPageSettings;

                foreach (PaperSource source in printer.PaperSources)
                {
                    if (source.RawKind == paperSourceKind)
                    {
                        page.PaperSource = source;
                        break;
                    }
                }

                // Hard margins are in hundredths of an inch
                layout.OffsetX = (decimal) page.HardMarginX / 10m;
                layout.OffsetY = (decimal) page.HardMarginY / 10m;
            }
            catch (InvalidPrinterException)
            {
                // No such printer: no offset
            }
            catch (ArgumentException)
            {
                // The printer gave no page settings: no offset
            }

            return layout;
        }

        /// <summary>
        /// The unprintable margin at the left, in tenths of an inch
        /// </summary>
        public decimal OffsetX { get; private set; }

        /// <summary>
        /// The unprintable margin at the top, in tenths of an inch
        /// </summary>
        public decimal OffsetY { get; private set; }
    }
}
