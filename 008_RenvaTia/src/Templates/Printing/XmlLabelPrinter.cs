/*
 * Sends the output of a processed template to a named printer as raw print jobs. The template
 * result must parse as XML, and the text of each Document element is base64 decoded and checked
 * for its format. The bytes are then sent as PDF, converted from PNG to PDF, split into one job
 * per ZPL page, or prefixed and sent as they are. The method returns false when no Document
 * element holds any text, and true once every element has been sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using log4net;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Sends the print data of a processed template to a printer
    /// </summary>
    public static class XmlLabelPrinter
    {
        /// <summary>
        /// Sends data to the printer as raw data.
        /// </summary>
        /// <param name="result"></param>
        /// <param name="printerName"></param>
        /// <param name="jobName"></param>
        public static bool PrintXmlLabels(ProcessingTemplate result, string printerName, string jobName)
        {
            // Convert the data to an XDocument
            XDocument document;
            try
            {
                document = XDocument.Parse(result.ReadResult());
            }
            catch (XmlException ex)
            {
                // Malformed XML surfaces as a PrintingException wrapping the parser error;
                // exceptions from ReadResult itself pass through unchanged.
                throw new PrintingException(string.Empty, ex);
            }

            // Get the raw print data
            IEnumerable<XElement> documentOutlines = document.Descendants("Document");

            // Whitespace-only elements count as empty, so a result with no Document elements, or
            // with two that hold only spaces, gives a count of zero and nothing is printed.
            if (documentOutlines.Count(x => ((string)x).Trim().Length > 0) == 0)
            {
                log.WarnFormat("No print outlined were found on printer \"{0}\" using sheetName \"{1}\".\n\nThe following base64 encoded print data was found:\n{2}", printerName, jobName);

                return false;
            }

            // Elements are printed in document order, and each is sent before the next is decoded,
            // so an exception on a later element leaves the earlier jobs already sent.
            foreach (XElement element in documentOutlines)
            {
                string base64Data = ((string)element).Trim();

                if (!string.IsNullOrEmpty(base64Data))
                {
                    try
                    {
                        RawPrinter printer = new RawPrinter(printerName);
                        byte[] data = Convert.FromBase64String(base64Data);

                        var formatType = PrintFormatDetector.DetectFormat(data);
                        switch (formatType)
                        {
                            case PrintFormatDetector.DetectedFormat.Pdf:
                                printer.RawDataToPrinter(jobName, data);
                                break;

                            case PrintFormatDetector.DetectedFormat.Png:
                                printer.RawDataToPrinter(jobName, PrinterLabelSheet.CreatePdfFromPng(new MemoryStream(data)));
                                break;

                            case PrintFormatDetector.DetectedFormat.Zpl:
                                // Each page becomes its own job, named like "Labels - Page 2" when
                                // jobName is "Labels".
                                foreach (var kvp in PrinterLabelSheet.SplitZplLabelsIntoPages(data))
                                {
                                    printer.RawDataToPrinter($"{jobName} - Page {kvp.PageNo}", kvp.LabelData);
                                }
                                break;

                            default:
                                byte[] temp = Encoding.ASCII.GetBytes("\0");
                                var combinedOutput = new byte[temp.Length + data.Length];

                                temp.CopyTo(combinedOutput, 0);
                                data.CopyTo(combinedOutput, temp.Length);

                                data = combinedOutput;

                                printer.RawDataToPrinter(jobName, data);
                                break;
                        }

                    }
                    catch (FormatException ex)
                    {
                        // Invalid base64 throws FormatException, which is rethrown as a
                        // PrintingException; any other FormatException raised inside the try is
                        // wrapped the same way.
                        throw new PrintingException("Invalid Encoding", ex);
                    }
                }
            }
            return true;
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(XmlLabelPrinter));
    }
}
