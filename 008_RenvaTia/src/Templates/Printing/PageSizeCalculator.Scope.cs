using System;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// The printer, paper source and page size template output is printed with while a calculator is in force
    /// (from Create until it is disposed; calculators nest)
    /// </summary>
    public partial class PageSizeCalculator : IDisposable
    {
        static readonly object sync = new object();
        static PageSizeCalculator current;
        static bool enabled;

        PageSizeCalculator previous;

        /// <summary>
        /// The calculator in force, if any
        /// </summary>
        public static PageSizeCalculator Current
        {
            get { lock (sync) { return current; } }
        }

        /// <summary>
        /// Whether previews lay out their pages at the page settings' size even when no calculator is in force
        /// </summary>
        public static bool IsEnabled
        {
            get { lock (sync) { return enabled; } }
        }

        /// <summary>
        /// Turns the preview page sizing on or off; returns whether it was on
        /// </summary>
        public static bool SetEnabled(bool value)
        {
            lock (sync)
            {
                bool was = enabled;
                enabled = value;
                return was;
            }
        }

        /// <summary>
        /// Puts the printer, paper source and page size (inches) in force until the calculator is disposed
        /// </summary>
        public static PageSizeCalculator Create(PageSizeKind kind, string printerName, int paperSource, decimal width, decimal height)
        {
            PageSizeCalculator calculator = new PageSizeCalculator
            {
                Kind = kind,
                PrinterName = printerName,
                PaperSource = paperSource,
                Width = width,
                Height = height
            };

            lock (sync)
            {
                calculator.previous = current;
                current = calculator;
            }

            return calculator;
        }

        /// <summary>
        /// What the size is for
        /// </summary>
        public PageSizeKind Kind { get; private set; }

        /// <summary>
        /// The printer output goes to
        /// </summary>
        public string PrinterName { get; private set; }

        /// <summary>
        /// The raw kind of the printer's paper source
        /// </summary>
        public int PaperSource { get; private set; }

        /// <summary>
        /// Page width in inches
        /// </summary>
        public decimal Width { get; private set; }

        /// <summary>
        /// Page height in inches
        /// </summary>
        public decimal Height { get; private set; }

        /// <summary>
        /// Puts the calculator that was in force before this one back
        /// </summary>
        public void Dispose()
        {
            lock (sync)
            {
                if (current == this)
                {
                    current = previous;
                }
            }
        }
    }
}
