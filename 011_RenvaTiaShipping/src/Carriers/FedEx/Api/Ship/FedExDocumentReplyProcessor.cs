/*
 * Stores the documents from a FedEx ship reply that come back at shipment level, through the
 * injected DatabaseWriter. PDFs are saved page by page against the shipment ID, and other image
 * types are saved as Eltron ZPL against the first package. ProcessReply reads the customer
 * transaction ID from the reply first, then walks the shipment documents and skips any that have
 * no parts. That ID is used only to name the debug copies written when extended logging is on.
 * DeleteShipmentFiles removes resources keyed by the shipment ID, then those keyed by each package
 * ID.
 */
using System.IO;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Pdf;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Response;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship
{
    /// <summary>
    /// Deals with the shipment documents that come back together for a shipment
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class FedExDocumentReplyProcessor : IFedExReplyProcessor
    {
        /// <summary>
        /// Receives every saved document; it is set once in the constructor and shared by each
        /// call.
        /// </summary>
        readonly DatabaseWriter labelRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExDocumentReplyProcessor(DatabaseWriter labelRepository)
        {
            this.labelRepository = labelRepository;
        }


        /// <summary>
        /// Save labels from the request
        /// </summary>
        public void ProcessReply(IShipmentEntity shipment, ProcessShipmentReply reply)
        {
            // An empty string comes back when the reply has no transaction detail, so saving still
            // goes ahead without a confirmation number.
            string confirmationNumber = GetConfirmationNumber(reply);

            SaveLabels(reply, shipment, confirmationNumber);
        }

        /// <summary>
        /// Cleanup any FedEx specific labels
        /// </summary>
        public void DeleteShipmentFiles(IShipmentEntity shipment)
        {
            // A null shipment throws here, before any resource is deleted.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, "Shipment must exist");

            // PDF pages saved by SaveDocument are keyed by ShipmentID, so they are removed here;
            // ZPL documents are keyed by package and are removed in the loop.
            EntityPersistence.DeleteResources(shipment.ShipmentID);

            foreach (IFedExPackageEntity package in shipment.FedEx.Packages)
            {
                EntityPersistence.DeleteResources(package.FedExPackageID);
            }
        }

        /// <summary>
        /// Save labels from the response
        /// </summary>
        private void SaveLabels(IFedExNativeShipmentReply reply, IShipmentEntity shipment, string confirmationNumber)
        {
            foreach (ShippingDocument document in reply.CompletedShipmentDetail.ShipmentDocuments)
            {
                // This is looked up again on each pass, and it is always the same first package,
                // so every non-PDF document is attached to it.
                IFedExPackageEntity package = shipment.FedEx.Packages.FirstOrDefault();

                // The null-conditional skips both null entries and documents without parts, so
                // Parts[0] is reached only when a parts array exists.
                if (document?.Parts != null)
                {
                    SaveDocument(document, shipment.ShipmentID, package.FedExPackageID, confirmationNumber);
                }
            }
        }

        /// <summary>
        /// Save the given document to the relevant shipping files
        /// </summary>
        private void SaveDocument(ShippingDocument document, long shipmentID, long packageID, string confirmationNumber)
        {
            string prefix = GetDocumentPrefix(document);

            // Only the first part's image bytes are stored; any further parts are ignored.
            using (MemoryStream documentData = new MemoryStream(document.Parts[0].Image))
            {
                if (document.ImageType == ShippingDocumentImageType.PDF)
                {
                    // The PDF is saved as a Document type against the shipment ID, and each page
                    // is named by the format delegate from the prefix and the page index.
                    labelRepository.SavePdf(PdfDocumentType.Document, documentData, shipmentID,
                        page => string.Format("", prefix, page), file => file.ReadAllBytes(), true);
                }
                else
                {
                    // The bytes are copied out of the stream and keyed by package ID, not by
                    // shipment ID.
                    labelRepository.SaveAsEltronZpl(documentData.ToArray(), packageID, prefix, true);
                }
            }

            // The debug copy is written only after storage succeeds, and it takes the raw part
            // bytes rather than the stream.
            if (ApplicationStatus.ExtendedLogging())
            {
                string debugSuffix = document.ImageType == ShippingDocumentImageType.PDF ? "" : "";
                File.WriteAllBytes(FedExServiceRules.DebugLabelPath(confirmationNumber, confirmationNumber,
                    "" + shipmentID, debugSuffix, false), document.Parts[0].Image);
            }
        }

        /// <summary>
        /// Get the confirmation number for the given reply
        /// </summary>
        private static string GetConfirmationNumber(IFedExNativeShipmentReply reply)
        {
            if (reply.TransactionDetail == null)
            {
                return string.Empty;
            }

            return reply.TransactionDetail.CustomerTransactionId;
        }

        /// <summary>
        /// Get the name prefix for the given document
        /// </summary>
        private string GetDocumentPrefix(ShippingDocument document)
        {
            // Only commercial invoices and terms and conditions have their own case; every other
            // document type falls to the default.
            switch (document.Type)
            {
                case ReturnedShippingDocumentType.COMMERCIALINVOICE:
                    return "";
                case ReturnedShippingDocumentType.TERMS_AND_CONDITIONS:
                    return "";
                default:
                    return "";
            }
        }
    }
}
