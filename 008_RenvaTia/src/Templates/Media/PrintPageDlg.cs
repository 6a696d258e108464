using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// The system's page setup of a printer, for the paper source of the given kind
    /// </summary>
    public class PrintPageDlg : IDisposable
    {
        readonly PageSetupDialog dialog = new PageSetupDialog();

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintPageDlg(string printerName, int paperSourceKind)
        {
            PrinterSettings printer = new PrinterSettings { PrinterName = printerName };
            PageSettings page = new PageSettings(printer);

            foreach (PaperSource source in printer.PaperSources)
            {
                if (source.RawKind == paperSourceKind)
                {
                    page.PaperSource = source;
                }
            }

            dialog.PrinterSettings = printer;
            dialog.PageSettings = page;
        }

        /// <summary>
        /// Show the page setup
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);

        /// <summary>
        /// Release the dialog
        /// </summary>
        public void Dispose() => dialog.Dispose();
    }
}
