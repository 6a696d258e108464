using System;
using System.Drawing.Printing;
using Selteza.Shared.Collections;
using log4net;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Wrapper around <see cref="PrinterSettings"/> for simplified use.
    /// </summary>
    public static class PrintTemplateFactory
    {
        // When receiving an unqualifed printer name (DEFAULT), use this string
        private const string UnqualifiedDefaultPrinterNameAlias = "DEFAULT";

        /// <summary>
        /// Wrapper around <see cref="PrinterSettings"/>. All calls to actual printing
        /// should go through this method - which abstracts the tediousness of Microsoft's
        /// printing api (or lack thereof) and provides simple access to printing functions.
        /// </summary>
        public static PrintTemplate GetPrinter(string printerName)
        {
            using (ElapsedTimeLogger logEntry = new ElapsedTimeLogger(log, string.Concat("PrinterSettings.Create('", printerName, "'")))
            {
                // get from cache
                string cacheKey = printerName.ToUpperInvariant();
                PrintTemplate hardwareSettings = hardwarePrinterCache[cacheKey];
                if (hardwareSettings != null)
                {
                    return hardwareSettings;
                }

                // make instance
                hardwareSettings = new PrinterSettingsAdapter(new PrinterSettings { PrinterName = printerName });
                hardwarePrinterCache[cacheKey] = hardwareSettings;

                return hardwareSettings;
            }
        }

        /// <summary>
        /// Create a default printer settings instance
        /// </summary>
        public static PrintTemplate GetDefaultPrinter()
        {
            using (ElapsedTimeLogger logEntry = new ElapsedTimeLogger(log, "PrinterSettings.CreateDefaultPrinterSettings"))
            {
                // get from cache
                PrintTemplate hardwareSettings = hardwarePrinterCache[UnqualifiedDefaultPrinterNameAlias];
                if (hardwareSettings != null)
                {
                    return hardwareSettings;
                }

                // make instance
                hardwareSettings = new PrinterSettingsAdapter(new PrinterSettings());
                hardwarePrinterCache[UnqualifiedDefaultPrinterNameAlias] = hardwareSettings;

                return hardwareSettings;
            }
        }

        /// <summary>
        /// Gets the printer adapter for the given printer name, caching it if it's not already in memory.
        /// </summary>
        public static PageSizeCalculator.PrinterAdapter GetPrinterAdapter(string printerName)
        {
            using (ElapsedTimeLogger logEntry = new ElapsedTimeLogger(log, string.Concat("PrinterSettings.CreateAdapter('", printerName, "'")))
            {
                // get from cache
                string cacheKey = printerName.ToUpperInvariant();
                PageSizeCalculator.PrinterAdapter adapter = printerAdapterCache[cacheKey];
                if (adapter != null && adapter.PrintDocument != null)
                {
                    return adapter;
                }

                // make instance
                adapter = new PageSizeCalculator.PrinterAdapter(GetPrinter(printerName));
                printerAdapterCache[cacheKey] = adapter;

                return adapter;
            }
        }

        static readonly ILog log = LogManager.GetLogger(typeof(PrintTemplateFactory));

        static readonly ExpiringLruCache<string, PrintTemplate> hardwarePrinterCache = new ExpiringLruCache<string, PrintTemplate>(100, TimeSpan.FromMinutes(20d));

        static readonly ExpiringLruCache<string, PageSizeCalculator.PrinterAdapter> printerAdapterCache = new ExpiringLruCache<string, PageSizeCalculator.PrinterAdapter>(100, TimeSpan.FromMinutes(20d));
    }
}
