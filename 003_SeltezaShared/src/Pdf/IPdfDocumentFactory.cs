namespace Selteza.Shared.Pdf
{
    /// <summary>
    /// Creates PDF documents
    /// </summary>
    public interface IPdfDocumentFactory
    {
        /// <summary>
        /// The document type chooses which page reader is returned.
        /// </summary>
        IPdfPageReader CreateDocument(PdfDocumentType documentType);
    }
}
