using System;
using System.Collections.Generic;
using System.IO;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Pdf
{
    /// <summary>
    /// Reads the pages of a PDF
    /// </summary>
    public interface IPdfPageReader
    {
        /// <summary>
        /// createPage gets each page's stream and an int along with it. Results come back lazily as
        /// an IEnumerable.
        /// </summary>
        IEnumerable<T> ReadPages<T>(Stream pdf, Func<ChunkedMemoryStream, int, T> createPage);
    }
}
