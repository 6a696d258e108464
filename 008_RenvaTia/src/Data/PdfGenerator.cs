using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Selteza.Shared.Pdf;
using Selteza.Shared.Utility;

namespace RenvaTia.Data
{
    /// <summary>
    /// The program's document store for labels, forms and email parts (registered for IPdfDocumentGenerator): documents are
    /// kept in the resource store (ImageStore) under their owner's ID; a PDF is split into its pages, each kept as one document
    /// </summary>
    public class PdfGenerator : IPdfDocumentGenerator
    {
        private readonly Func<IPdfDocumentFactory> documentFactory;

        /// <summary>
        /// Constructor; the PDF reader is asked for only when a PDF is split
        /// </summary>
        public PdfGenerator(Func<IPdfDocumentFactory> documentFactory)
        {
            this.documentFactory = documentFactory;
        }

        /// <summary>
        /// Split the PDF into pages and keep each, labelled with the given name (later pages with their page number after it)
        /// </summary>
        public IEnumerable<PackageResource> GenerateDocuments(PdfDocumentType type, Stream fileStream, long objectID, string extension, bool isItemImage = false) =>
            GenerateDocuments(type, fileStream, objectID, page => page == 0 ? extension : extension + page, page => page.GetBytes(), isItemImage);

        /// <summary>
        /// Split the PDF into pages and keep each: its label from the page number, its content from the page
        /// </summary>
        public IEnumerable<PackageResource> GenerateDocuments(PdfDocumentType type, Stream fileStream, long objectID, Func<int, string> accountRetriever, Func<IDownloadedLabelData, byte[]> databaseResource, bool isItemImage = false) =>
            documentFactory().CreateDocument(type)
                .ReadPages(fileStream, (page, pageNumber) => CreateDocument(databaseResource(new PdfPage(page)), objectID, accountRetriever(pageNumber), isItemImage))
                .ToList();

        /// <summary>
        /// Keep the content for the owner under the label (labels are kept compressed)
        /// </summary>
        public PackageResource CreateDocument(byte[] content, long objectID, string extension, bool isItemImage = false) =>
            ImageStore.CreateFromBytes(content, objectID, extension, isItemImage);

        /// <summary>
        /// Keep the text for the owner
        /// </summary>
        public PackageResource CreateDocument(string content, long objectID, bool isItemImage = false) =>
            ImageStore.CreateResourceFromString(content, objectID, isItemImage);

        /// <summary>
        /// The documents the given owner holds
        /// </summary>
        public List<PackageResource> GetDocuments(long orderID) => ImageStore.GetResources(orderID);

        /// <summary>
        /// One page of a split PDF
        /// </summary>
        private class PdfPage : IDownloadedLabelData
        {
            private readonly ChunkedMemoryStream page;

            public PdfPage(ChunkedMemoryStream page)
            {
                this.page = page;
            }

            public byte[] GetBytes() => page.ToArray();
        }
    }
}
