using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Pdf
{
    /// <summary>
    /// Reads the pages of a PDF, each as a PDF of its own
    /// </summary>
    public class PdfPageReader : IPdfPageReader
    {
        /// <summary>
        /// createPage gets each page's stream and its number (from 0)
        /// </summary>
        public IEnumerable<T> ReadPages<T>(Stream pdf, Func<ChunkedMemoryStream, int, T> createPage)
        {
            using (PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                for (int i = 0; i < document.PageCount; i++)
                {
                    using (PdfDocument single = new PdfDocument())
                    using (ChunkedMemoryStream page = new ChunkedMemoryStream())
                    {
                        single.AddPage(document.Pages[i]);
                        single.Save(page, false);
                        page.Position = 0;

                        yield return createPage(page, i);
                    }
                }
            }
        }
    }
}
