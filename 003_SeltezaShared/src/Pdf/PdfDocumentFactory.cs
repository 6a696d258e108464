using Selteza.Shared.ComponentRegistration;

namespace Selteza.Shared.Pdf
{
    /// <summary>
    /// Creates PDF documents; both document types read their pages the same way
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Default)]
    public class PdfDocumentFactory : IPdfDocumentFactory
    {
        /// <summary>
        /// The page reader for the document type
        /// </summary>
        public IPdfPageReader CreateDocument(PdfDocumentType documentType) => new PdfPageReader();
    }
}
