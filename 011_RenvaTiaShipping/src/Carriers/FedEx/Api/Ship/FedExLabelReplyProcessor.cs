/*
 * Stores FedEx labels and documents that a ship reply returns per package. ApplyReply runs three
 * passes in a fixed order. First, shipment-level documents are saved against the shipment ID;
 * next, each completed package's label, COD return label and package documents are saved against
 * the matching package; last, associated return-shipment labels are saved against the shipment ID.
 * Each item goes through SaveLabel, which requires exactly one part, sends PDFs to
 * GenerateDocuments and other image types to CreateDocument, and writes raw debug copies. Finish
 * deletes image-store references for the shipment and for each package.
 */
using System;
using System.Collections.Generic;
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
    /// Deals with labels for a shipment that returns labels individually 
    /// (as opposed to all together and that need to be zoned into ranges)
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class FedExLabelReplyProcessor : IFedExShipmentPostProcessor
    {
        /// <summary>
        /// Injected once; SaveLabel stores every label and document through it.
        /// </summary>
        readonly IPdfDocumentGenerator labelRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExLabelReplyProcessor(IPdfDocumentGenerator labelRepository)
        {
            this.labelRepository = labelRepository;
        }

        /// <summary>
        /// Gets the labels from the shipment response
        /// </summary>
        public void ApplyReply(IShipmentEntity shipment, ProcessShipmentReply reply)
        {
            // Each pass reads the confirmation number again; a throw in an earlier pass stops the
            // later ones.
            SaveShipmentLabel(reply, shipment);
            SavePackageLabels(reply, shipment);
            SaveReturnShipmentLabel(reply, shipment);
        }

        /// <summary>
        /// Save the standard labels
        /// </summary>
        private void SavePackageLabels(IFedExNativeShipmentReply reply, IShipmentEntity shipment)
        {
            // An empty string comes back when there is no transaction detail.
            string confirmationNumber = GetConfirmationNumber(reply);

            SavePackageLabels(reply, shipment, confirmationNumber);
        }

        /// <summary>
        /// Save the standard labels
        /// </summary>
        private void SavePackageLabels(IFedExNativeShipmentReply reply, IShipmentEntity shipment, string confirmationNumber)
        {
            foreach (CompletedPackageDetail detail in reply.CompletedShipmentDetail.CompletedPackageDetails)
            {
                // SequenceNumber is a one-based string, so "2" maps to ElementAt(1), the second
                // package; a non-numeric value makes int.Parse throw a FormatException.
                IFedExPackageEntity package = shipment.FedEx.Packages.ElementAt(int.Parse(detail.SequenceNumber) - 1);

                // A missing main label is only skipped; the COD label and the package documents
                // are still processed.
                if (detail.Label != null)
                {
                    SaveLabel("", detail.Label, package.FedExPackageID, confirmationNumber);
                }

                //Only save the Cod label if Cod is enabled and the Cod return label is not null
                if (shipment.FedEx.CodEnabled && detail.CodReturnDetail != null && detail.CodReturnDetail.Label != null)
                {
                    SaveLabel("", detail.CodReturnDetail.Label, package.FedExPackageID, confirmationNumber);
                }

                // Package documents are saved after the labels and against the same package ID.
                SavePackageDocuments(confirmationNumber, detail, package);
            }
        }

        /// <summary>
        /// Save the return labels and other documents of a package
        /// </summary>
        private void SavePackageDocuments(string confirmationNumber, CompletedPackageDetail detail, IFedExPackageEntity package)
        {
            // A null PackageDocuments saves nothing extra for this package.
            if (detail.PackageDocuments != null)
            {
                // The access reference is upper-cased with the invariant culture, so the match
                // ignores case; collection labels are left out of this set.
                IEnumerable<ShippingDocument> returnLabel = detail.PackageDocuments
                    .Where(d => d.Type != ReturnedShippingDocumentType.COLLECTIONLABEL)
                    .Where(d => d.AccessReference != null && d.AccessReference.ToUpperInvariant() == "");

                foreach (ShippingDocument document in returnLabel)
                {
                    SaveLabel(GetDocumentTypeString(document.Type) + "", document, package.FedExPackageID, confirmationNumber);
                }

                // This set is the complement of the previous one among documents that have an
                // access reference, and it has no type filter, so collection labels can land here.
                IEnumerable<ShippingDocument> documents = detail.PackageDocuments
                    .Where(d => d.AccessReference != null && d.AccessReference.ToUpperInvariant() != "");

                foreach (ShippingDocument document in documents)
                {
                    SaveLabel("" + GetDocumentTypeString(document.Type), document, package.FedExPackageID, confirmationNumber);
                }

                // This filter checks only the type and ignores AccessReference, so a certificate
                // also matched above is saved again under this suffix.
                IEnumerable<ShippingDocument> certificates = detail.PackageDocuments
                    .Where(d => d.Type == ReturnedShippingDocumentType.CERTIFICATEOFORIGIN);

                foreach (ShippingDocument document in certificates)
                {
                    SaveLabel("" + GetDocumentTypeString(document.Type), document, package.FedExPackageID, confirmationNumber);
                }

                // Like the previous set, this one matches by type alone.
                IEnumerable<ShippingDocument> naftaCertificates = detail.PackageDocuments
                    .Where(d => d.Type == ReturnedShippingDocumentType.NAFTA_CERTIFICATE_OF_ORIGIN);

                foreach (ShippingDocument document in naftaCertificates)
                {
                    // GetDocumentTypeString throws for types it does not list, so any such
                    // document in these passes aborts ApplyReply.
                    SaveLabel("" + GetDocumentTypeString(document.Type), document, package.FedExPackageID, confirmationNumber);
                }
            }
        }

        /// <summary>
        /// Save the common shipment labels
        /// </summary>
        private void SaveShipmentLabel(IFedExNativeShipmentReply reply, IShipmentEntity shipment)
        {
            string confirmationNumber = GetConfirmationNumber(reply);

            // A null ShipmentDocuments skips the whole pass.
            if (reply.CompletedShipmentDetail.ShipmentDocuments != null)
            {
                IEnumerable<ShippingDocument> documents = reply.CompletedShipmentDetail.ShipmentDocuments
                    .Where(d => d.Type != ReturnedShippingDocumentType.COLLECTIONLABEL);

                foreach (ShippingDocument document in documents)
                {
                    // The suffix joins "11" with the type string; for example, CERTIFICATEOFORIGIN
                    // gives "1114".
                    SaveLabel(
                        "11" + GetDocumentTypeString(document.Type),
                        document,
                        shipment.ShipmentID,
                        confirmationNumber);
                }
            }
        }

        /// <summary>
        /// Save the raturn shipment's labels
        /// </summary>
        private void SaveReturnShipmentLabel(IFedExNativeShipmentReply reply, IShipmentEntity shipment)
        {
            string confirmationNumber = GetConfirmationNumber(reply);

            // A null AssociatedShipments skips the pass; only entries that have a label of type
            // RETURNLABEL are saved.
            if (reply.CompletedShipmentDetail.AssociatedShipments != null)
            {
                IEnumerable<AssociatedShipmentDetail> associatedShipmentDetails = reply.CompletedShipmentDetail.AssociatedShipments
                    .Where(a => a.Label != null && a.Label.Type == ReturnedShippingDocumentType.RETURNLABEL);

                foreach (AssociatedShipmentDetail detail in associatedShipmentDetails)
                {
                    SaveLabel(
                        "",
                        detail.Label,
                        shipment.ShipmentID,
                        confirmationNumber);
                }
            }
        }

        /// <summary>
        /// Save the given label data to the relevant shipping files
        /// </summary>
        private void SaveLabel(string labelSuffix, ShippingDocument labelData, long entityID, string confirmationNumber)
        {
            // Zero parts or several parts both throw a ShippingException that carries the document
            // in its message.
            if (labelData.Parts.Length != 1)
            {
                throw new ShippingException("SaveLabel" + labelData);
            }

            if (labelData.ImageType == ShippingDocumentImageType.PDF)
            {
                using (MemoryStream documentData = new MemoryStream(labelData.Parts[0].Image))
                {
                    // In this branch the debug copy is written before storage, so it exists even
                    // if GenerateDocuments fails.
                    if (AppContextAccessor.IsDebug)
                    {
                        File.WriteAllBytes(FedExRules.BuildLogFilePath(confirmationNumber, confirmationNumber,
                            labelSuffix + "" + entityID, "", false), labelData.Parts[0].Image);
                    }

                    // The PDF is passed as a stream and stored as a BlackAndWhite document under
                    // the given suffix.
                    labelRepository.GenerateDocuments(PdfDocumentType.BlackAndWhite, documentData, entityID, labelSuffix, true);
                }
            }
            else
            {
                using (MemoryStream documentData = new MemoryStream(labelData.Parts[0].Image))
                {
                    // ToArray copies the buffer, so CreateDocument gets its own byte array.
                    var documentBytes = documentData.ToArray();
                    labelRepository.CreateDocument(documentBytes, entityID, labelSuffix, true);

                    // In this branch the copy follows storage, so a failed CreateDocument skips
                    // it.
                    if (AppContextAccessor.IsDebug)
                    {
                        File.WriteAllBytes(FedExRules.BuildLogFilePath(confirmationNumber, confirmationNumber,
                            labelSuffix + "" + entityID, "", false), labelData.Parts[0].Image);
                    }
                }
            }
        }

        /// <summary>
        /// Translates the specified shipping document type into a consistent string
        /// </summary>
        private static string GetDocumentTypeString(ReturnedShippingDocumentType documentType)
        {
            // For example, LABEL yields "2" and both certificate types yield "14"; any unlisted
            // type throws an InvalidOperationException.
            switch (documentType)
            {
                case ReturnedShippingDocumentType.ANETDOCUMENTTOP:
                    return "11";
                case ReturnedShippingDocumentType.COLLECTIONLABEL:
                    return "";
                case ReturnedShippingDocumentType.RETURNLABEL:
                    return "";
                case ReturnedShippingDocumentType.CERTIFICATEOFORIGIN:
                    return "14";
                case ReturnedShippingDocumentType.LABEL:
                    return "2";
                case ReturnedShippingDocumentType.NAFTA_CERTIFICATE_OF_ORIGIN:
                    return "14";
                default:
                    throw new InvalidOperationException("FedEx service tried to send an unknown shipping document type" + documentType);
            }
        }

        /// <summary>
        /// Cleanup any FedEx specific image resources
        /// </summary>
        public void Finish(IShipmentEntity shipment)
        {
            // A null shipment throws here, before any reference is deleted.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, "Shipment must exist");

            // References for the shipment are removed first, then those for each package in the
            // loop.
            ImageStore.GetReferenceIds(shipment.ShipmentID).ForEach(ImageStore.DeleteReference);

            foreach (IFedExPackageEntity package in shipment.FedEx.Packages)
            {
                ImageStore.GetReferenceIds(package.FedExPackageID).ForEach(ImageStore.DeleteReference);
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
    }
}
