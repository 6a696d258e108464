using System;
using System.Collections.Generic;
using System.IO;
using Selteza.Shared;
using Selteza.Shared.Pdf;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// Interface used for the creation and manipulation of stored documents
    /// </summary>
    public interface IPdfDocumentGenerator
    {
        /// <summary>
        /// Given a file rip it into pages and store each as a document
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        IEnumerable<PackageResource> GenerateDocuments(PdfDocumentType type, Stream fileStream, long objectID, string extension, bool isItemImage = false);

        /// <summary>
        /// Given a file rip it into pages and store each as a document
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        IEnumerable<PackageResource> GenerateDocuments(PdfDocumentType type, Stream fileStream, long objectID, Func<int, string> accountRetriever, Func<IDownloadedLabelData, byte[]> databaseResource, bool isItemImage = false);

        /// <summary>
        /// Add a document to our database
        /// </summary>
        PackageResource CreateDocument(byte[] content, long objectID, string extension, bool isItemImage = false);

        /// <summary>
        /// Add a document to our database
        /// </summary>
        PackageResource CreateDocument(string content, long objectID, bool isItemImage = false);

        /// <summary>
        /// Given an order, get all it's documents
        /// </summary>
        List<PackageResource> GetDocuments(long orderID);
    }
}
