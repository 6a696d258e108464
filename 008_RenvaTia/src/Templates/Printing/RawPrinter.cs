/*
 * Sends a byte buffer unchanged to a named Windows printer through the winspool.drv spooler calls.
 * The steps are: open the printer, start a RAW document and a page, write, end the page and the
 * document, and close. The nested try/finally blocks undo these steps in reverse order even when
 * one throws. Each failed call surfaces as a Win32Exception built from the thread's last Win32
 * error.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Sends data to a printer as it is (RAW), through the Windows print spooler
    /// </summary>
    public class RawPrinter
    {
        readonly string printerName;

        /// <summary>
        /// Constructor
        /// </summary>
        public RawPrinter(string printerName)
        {
            this.printerName = printerName;
        }

        /// <summary>
        /// Sends the data to the printer as one print job of the given name
        /// </summary>
        public void RawDataToPrinter(string jobName, byte[] data)
        {
            if (!OpenPrinter(printerName, out IntPtr printer, IntPtr.Zero))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            try
            {
                // The RAW data type makes the spooler pass the bytes to the printer without
                // rendering, so the data must already be in the printer's own language.
                DocInfo document = new DocInfo { DocumentName = jobName, DataType = "RAW" };
                if (!StartDocPrinter(printer, 1, document))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                try
                {
                    // The calls short-circuit from left to right. A write that returns true but
                    // accepts fewer bytes than were given is also treated as a failure.
                    if (!StartPagePrinter(printer) || !WritePrinter(printer, data, data.Length, out int written) || written != data.Length)
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }

                    // Reached only when the page was started and fully written; its return value
                    // is not checked.
                    EndPagePrinter(printer);
                }
                finally
                {
                    EndDocPrinter(printer);
                }
            }
            finally
            {
                ClosePrinter(printer);
            }
        }

        /// <summary>
        /// Matches the native DOC_INFO_1 layout: three Unicode string pointers in this order, so
        /// the field order must not change. OutputFile is left null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        class DocInfo
        {
            public string DocumentName;
            public string OutputFile;
            public string DataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool ClosePrinter(IntPtr printer);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool StartDocPrinter(IntPtr printer, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DocInfo document);

        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndDocPrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool StartPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool WritePrinter(IntPtr printer, byte[] data, int count, out int written);
    }
}
