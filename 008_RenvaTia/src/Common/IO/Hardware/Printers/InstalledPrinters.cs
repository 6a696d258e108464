using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// The printers installed on this computer
    /// </summary>
    public static class InstalledPrinters
    {
        /// <summary>
        /// The names of the installed printers; a PrintingException when the system can't list them
        /// </summary>
        public static List<string> GetPrinterList()
        {
            List<string> printers = new List<string>();

            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    printers.Add(printer);
                }
            }
            catch (Win32Exception ex)
            {
                throw new PrintingException("The installed printers could not be listed: " + ex.Message, ex);
            }

            return printers;
        }
    
        /// <summary>
        /// Print the images, one a page, as a job of the given name. With showPrintDialog the user picks the printer
        /// first (false when cancelled); with fitToPage each image is scaled to fit the page's margins.
        /// </summary>
        public static bool SendJob(IWin32Window owner, string jobName, List<Image> images, bool showPrintDialog, bool fitToPage)
        {
            using (PrintDocument document = new PrintDocument { DocumentName = jobName })
            {
                if (showPrintDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog(owner) != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }

                int page = 0;
                document.PrintPage += (sender, e) =>
                {
                    Image image = images[page++];
                    Rectangle margins = e.MarginBounds;

                    if (fitToPage)
                    {
                        float scale = Math.Min((float) margins.Width / image.Width, (float) margins.Height / image.Height);
                        e.Graphics.DrawImage(image, margins.X, margins.Y, image.Width * scale, image.Height * scale);
                    }
                    else
                    {
                        e.Graphics.DrawImage(image, margins.Location);
                    }

                    e.HasMorePages = page < images.Count;
                };

                document.Print();
                return true;
            }
        }

        /// <summary>
        /// Print the text, wrapped to the page's margins over as many pages as it takes, as a job of the given name.
        /// With showPrintDialog the user picks the printer first (false when cancelled).
        /// </summary>
        public static bool PrintText(IWin32Window owner, string jobName, string text, bool showPrintDialog)
        {
            using (PrintDocument document = new PrintDocument { DocumentName = jobName })
            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
            {
                if (showPrintDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog(owner) != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }

                string remaining = text ?? string.Empty;
                document.PrintPage += (sender, e) =>
                {
                    e.Graphics.MeasureString(remaining, font, e.MarginBounds.Size, StringFormat.GenericTypographic, out int printed, out int lines);
                    e.Graphics.DrawString(remaining, font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    remaining = remaining.Substring(printed);
                    e.HasMorePages = remaining.Length > 0;
                };

                document.Print();
                return true;
            }
        }
    }
}
