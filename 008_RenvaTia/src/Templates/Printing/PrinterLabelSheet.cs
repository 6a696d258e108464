/*
 * Prepares label data for raw printing in two ways. A PNG image becomes a minimal one-page PDF,
 * written by hand with the image embedded as JPEG. A ZPL byte stream is cut into one chunk per
 * label. Neither method talks to a printer; both only return bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Turns label data into what a label printer takes as raw data: a PNG label into a one-page PDF, ZPL data into its labels
    /// </summary>
    public static class PrinterLabelSheet
    {
        /// <summary>
        /// One label of ZPL data (^XA ... ^XZ) and its page number, from 1
        /// </summary>
        public class ZplLabelPage
        {
            public int PageNo { get; set; }
            public byte[] LabelData { get; set; }
        }

        /// <summary>
        /// A one-page PDF showing the PNG image at its own resolution (the page is the image's size)
        /// </summary>
        public static byte[] CreatePdfFromPng(Stream png)
        {
            byte[] jpeg;
            int width, height;
            double pageWidth, pageHeight;

            using (Bitmap image = new Bitmap(png))
            using (Bitmap flattened = new Bitmap(image.Width, image.Height))
            using (MemoryStream jpegStream = new MemoryStream())
            {
                // JPEG has no alpha channel, so the PNG is first drawn over white, and transparent
                // areas come out white.
                using (Graphics graphics = Graphics.FromImage(flattened))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                }

                flattened.Save(jpegStream, ImageFormat.Jpeg);
                jpeg = jpegStream.ToArray();
                width = image.Width;
                height = image.Height;
                // Page size in points is pixels × 72 / dpi, using 96 dpi when the image reports
                // none. For example, 812 pixels at 203 dpi gives a 288-point (4-inch) page.
                pageWidth = width * 72.0 / (image.HorizontalResolution > 0 ? image.HorizontalResolution : 96);
                pageHeight = height * 72.0 / (image.VerticalResolution > 0 ? image.VerticalResolution : 96);
            }

            // Invariant culture with "0.##" keeps a dot as the decimal separator, which PDF number
            // syntax needs.
            string w = pageWidth.ToString("0.##", CultureInfo.InvariantCulture);
            string h = pageHeight.ToString("0.##", CultureInfo.InvariantCulture);
            // The cm operator scales the image's unit square to the full page size, so the picture
            // fills the MediaBox exactly.
            string content = "q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q";

            using (MemoryStream pdf = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Action<string> write = text => { byte[] bytes = Encoding.ASCII.GetBytes(text); pdf.Write(bytes, 0, bytes.Length); };

                write("%PDF-1.4\n");
                // Each object's byte offset is recorded just before the object is written. The
                // xref table lists these offsets in object order 1 to 5, so the objects must keep
                // this order.
                offsets.Add(pdf.Position);
                write("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                offsets.Add(pdf.Position);
                write("2 0 obj << /Type /Pages /Kids [3 0 R] /Count 1 >> endobj\n");
                offsets.Add(pdf.Position);
                write("3 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >> endobj\n");
                offsets.Add(pdf.Position);
                write("4 0 obj << /Type /XObject /Subtype /Image /Width " + width + " /Height " + height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >> stream\n");
                pdf.Write(jpeg, 0, jpeg.Length);
                write("\nendstream endobj\n");
                offsets.Add(pdf.Position);
                write("5 0 obj << /Length " + content.Length + " >> stream\n" + content + "\nendstream endobj\n");

                long xref = pdf.Position;
                // Each xref entry is exactly 20 bytes: a 10-digit offset, space, 5-digit
                // generation, space, flag, space, newline. Entry 0 is the head of the free list.
                write("xref\n0 6\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    write(offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
                }
                write("trailer << /Size 6 /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");

                return pdf.ToArray();
            }
        }

        /// <summary>
        /// The labels of ZPL data, each from its ^XA to its ^XZ, numbered from 1
        /// </summary>
        public static IEnumerable<ZplLabelPage> SplitZplLabelsIntoPages(byte[] zpl)
        {
            // Code page 28591 maps each byte to one character and back unchanged. String indexes
            // therefore equal byte offsets, and label bytes round-trip exactly.
            string text = Encoding.GetEncoding(28591).GetString(zpl);
            int pageNo = 0;
            int start = text.IndexOf("^XA", StringComparison.OrdinalIgnoreCase);

            while (start >= 0)
            {
                int end = text.IndexOf("^XZ", start, StringComparison.OrdinalIgnoreCase);
                // An ^XA with no ^XZ after it ends the split. That partial label is dropped, as
                // are any bytes outside ^XA…^XZ pairs.
                if (end < 0)
                {
                    yield break;
                }

                // Moves past the three characters of ^XZ so the label includes it. For example,
                // "^XA^FDa^FS^XZ^XA^XZ" yields page 1 as the first 13 characters and page 2 as
                // "^XA^XZ".
                end += 3;
                yield return new ZplLabelPage { PageNo = ++pageNo, LabelData = Encoding.GetEncoding(28591).GetBytes(text.Substring(start, end - start)) };

                start = text.IndexOf("^XA", end, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
