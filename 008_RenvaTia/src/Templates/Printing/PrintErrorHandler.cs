using System.Windows.Forms;
using RenvaTia.Common.IO.Hardware.Printers;
using Selteza.Shared.UI;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Shows the user a printing failure (PrintingExceptions are expected: a printer missing, offline or refusing)
    /// </summary>
    public static class PrintErrorHandler
    {
        /// <summary>
        /// Show the failure's message
        /// </summary>
        public static void Show(IWin32Window owner, PrintingException ex)
        {
            MessageHelper.ShowError(owner, ex.Message);
        }
    }
}
