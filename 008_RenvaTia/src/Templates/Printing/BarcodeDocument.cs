/*
 * Builds one HTML page of labels. BuildHtml formats each label from the sequence given to the
 * constructor, joins the non-blank results with line breaks, and adds the header only when some
 * label produced output. It then wraps the result in a styled page and returns it as a
 * ProcessingTemplate.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Builds a simple HTML document that lists the given barcodes under an optional header
    /// </summary>
    public class BarcodeDocument
    {
        readonly string header;
        private readonly IEnumerable<ShortcutLabel> barcodes;
        /// <summary>
        /// The doubled braces are escapes for string.Format, and {0} receives the joined label
        /// HTML.
        /// </summary>
        private const string DocumentTemplate = "<html><head><title></title>" +
                                         "<style>body {{font-family:Arial; text-align:center;}}" +
                                         "table {{margin-bottom:40px;}} td {{text-align:center;}} " +
                                         ".barcode {{font-family:'Free 3 of 9 Extended';font-size:36pt;}} " +
                                         "</style></head><body>{0}</body></html>";

        /// <summary>
        /// Constructor
        /// </summary>
        public BarcodeDocument(string header, IEnumerable<ShortcutLabel> barcodes)
        {
            this.barcodes = barcodes;
            this.header = header;
        }
               
        /// <summary>
        /// A collection of barcodes
        /// </summary>
        public IEnumerable<ShortcutLabel> Barcodes => barcodes;

        /// <summary>
        /// Build the document
        /// </summary>
        public ProcessingTemplate BuildHtml()
        {
            StringBuilder accumulatedBarcodes = new StringBuilder();

            // The sequence is read twice, once here and once in the loop, so it must give the same
            // items both times. The last item is used only to leave out a trailing break after it.
            ShortcutLabel lastBarcode = Barcodes.LastOrDefault();
            foreach (ShortcutLabel barcode in Barcodes)
            {
                string barcodeHtml = barcode.FormatLabel();
                if (!string.IsNullOrWhiteSpace(barcodeHtml))
                {
                    // For labels A and B, A adds "A<br>" and B adds "<br>B", giving "A<br><br>B".
                    if (accumulatedBarcodes.Length > 0)
                    {
                        accumulatedBarcodes.Append("<br>");
                    }

                    accumulatedBarcodes.Append(barcodeHtml);
                    if (barcode != lastBarcode)
                    {
                        accumulatedBarcodes.Append("<br>");
                    }
                }
            }

            // With no label output, the body stays empty and the header is dropped.
            if (accumulatedBarcodes.Length > 0 && !string.IsNullOrWhiteSpace(header))
            {
                accumulatedBarcodes.Insert(0, "<br><h2>" + header + "</h2><br>");
            }

            return new ProcessingTemplate(null, string.Format(DocumentTemplate, accumulatedBarcodes.ToString()));
        }
    }
}
