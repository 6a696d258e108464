using System.Drawing.Printing;
using Selteza.Shared.Printing;
using System.Windows.Forms;
using Selteza.Shared.Pdf;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using Selteza.Shared.Drawing;
using log4net;

public static partial class PrinterListProvider
{
   #region Static Methods

        /// <summary>
        /// Mark the list of printers RenvaTia can use to be refreshed on the next read
        /// </summary>
        public static void RefreshAvailablePrinters()
        {
            lock (syncRoot)
            {
                // Only sets the flag; the actual printer discovery is deferred to the next read of
                // Printers.
                refreshOnNextRead = true;
            }
		}

		/// <summary>
		/// Get the VirtualPrinterList for all printers RenvaTia can use
		/// </summary>
		public static VirtualPrinterList Printers
		{
			get
			{
				lock (syncRoot)
				{
					if (refreshOnNextRead)
					{
						// Discovery runs inside the lock, so concurrent readers wait for it and
						// never see a half-built list.
						DiscoverPrinters();
					}
					// Holds null until the first discovery assigns it.
					return printers;
				}
			}
		}

        #endregion
	    static readonly ILog log = LogManager.GetLogger(typeof(PrinterListProvider));
	    static VirtualPrinterList printers = null;

		/// <summary>
		/// Set if the next read of Printers should refresh the available printers
		/// </summary>
		static bool refreshOnNextRead = false;
}
