using System;
using System.IO;
using Selteza.Shared.Pdf;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Base label processor to help contain common workflows, and to help provide consistency among
    /// different DalvaVel carrier shipment processing.
    /// </summary>
    public abstract class DalvaVelLabelProcessorBase : ShipmentLabel
    {
        protected readonly ShipmentEntity shipment;
        protected readonly Label label;
        protected readonly IPdfDocumentGenerator documentStore;
        protected readonly IDalvaVelDownloader downloader;

        /// <summary>
        /// Apply any bits specifically carrier-related from a Label into the shipment entity.
        /// </summary>
        protected abstract void ApplyLabelData(ShipmentEntity shipment, Label label);

        /// <summary>
        /// Constructor
        /// </summary>
        protected DalvaVelLabelProcessorBase(ShipmentEntity shipment, Label label, IPdfDocumentGenerator documentStore, IDalvaVelDownloader downloader) : base()
        {
            this.shipment = shipment;
            this.label = label;
            this.documentStore = documentStore;
            this.downloader = downloader;
        }

        /// <summary>
        /// Called to process the label, after the shipment has been successfully submitted
        /// </summary>
        public virtual void ProcessLabel()
        {
            ApplyShipmentDetails(shipment, label);

            switch (shipment.RequestedLabelFormat)
            {
                case (int) ThermalLanguage.None:
                    StoreLabelDataAsPdf(downloader.DownloadBytes(new Uri(label.LabelDownload.Pdf ?? label.LabelDownload.Href)), shipment.ShipmentID);
                    break;
                case (int) ThermalLanguage.ZPL:
                    shipment.ActualLabelFormat = (int) ThermalLanguage.ZPL;
                    StoreLabelDataAsZpl(downloader.DownloadBytes(new Uri(label.LabelDownload.Zpl)), shipment.ShipmentID);
                    break;
                default:
                    throw new DalvaVelException($"{EnumDescriptions.GetDescription(shipment.ShipmentTypeCode)} shipment receieved unhandled format");
            }

            DownloadForm();
        }

        /// <summary>
        /// Download and store the form, if there is one
        /// </summary>
        protected void DownloadForm()
        {
            if (label.FormDownload != null && !string.IsNullOrWhiteSpace(label.FormDownload.Href))
            {
                var customsFormData = downloader.DownloadBytes(new Uri(label.FormDownload.Href));
                SaveFormPdf(customsFormData, "Customs Form");
            }
        }

        /// <summary>
        /// Process a specific package number
        /// </summary>
        protected void ProcessPackageLabel(int index, long shipmentId)
        {
            var package = label.Packages[index];
            if (package.LabelDownload != null)
            {
                switch (shipment.RequestedLabelFormat)
                {
                    case (int) ThermalLanguage.None:
                        StoreLabelDataAsPdf(downloader.DownloadBytes(new Uri(package.LabelDownload.Pdf ?? label.LabelDownload.Href)), shipmentId, index);
                        return;
                    case (int) ThermalLanguage.ZPL:
                        shipment.ActualLabelFormat = (int) ThermalLanguage.ZPL;
                        StoreLabelDataAsZpl(downloader.DownloadBytes(new Uri(package.LabelDownload.Zpl)), shipmentId, index);
                        return;
                    default:
                        throw new DalvaVelException($"{EnumDescriptions.GetDescription(shipment.ShipmentTypeCode)} shipment receieved unhandled format");
                }
            }
        }

        /// <summary>
        /// Persist the contents of the label as a ZPL image
        /// </summary>
        private void StoreLabelDataAsZpl(byte[] labelaData, long shipmentID, int? packageIndex = null)
        {
            if (packageIndex.HasValue)
            {
                documentStore.CreateDocument(labelaData, shipmentID, $"{packageIndex}.zpl", true);
                return;
            }

            documentStore.CreateDocument(labelaData, shipmentID, "zpl", true);
        }

        /// <summary>
        /// Persist the contents of the label as a PDF file
        /// </summary>
        private void StoreLabelDataAsPdf(byte[] labelInfo, long shipmentId, int? packageIndex = null)
        {
            using (var stream = new MemoryStream(labelInfo))
            {
                if (packageIndex.HasValue)
                {
                    documentStore.GenerateDocuments(PdfDocumentType.BlackAndWhite, stream, shipmentId, $"{packageIndex}", true);
                    return;
                }

                documentStore.GenerateDocuments(PdfDocumentType.BlackAndWhite,
                    stream,
                    shipmentId,
                    pageNumber => $"Label_{pageNumber}",
                    x => x.GetBytes(),
                    true);
            }
        }

        /// <summary>
        /// Store a form PDF for the shipment
        /// </summary>
        protected void SaveFormPdf(byte[] formData, string description)
        {
            using (var stream = new MemoryStream(formData))
            {
                documentStore.GenerateDocuments(PdfDocumentType.BlackAndWhite,
                    stream,
                    shipment.ShipmentID,
                    pageNumber => pageNumber == 0 ? description : $"{description}{pageNumber}",
                    x => x.GetBytes(),
                    true);
            }
        }

        /// <summary>
        /// We need to pick up the data DalvaVel uses for the label and put it in the appropriate
        /// spot in the entity.
        /// </summary>
        protected virtual void ApplyShipmentDetails(ShipmentEntity shipment, Label label)
        {
            shipment.TrackingNumber = label.TrackingNumber;

            shipment.ShipmentCost = (decimal) label.ShipmentCost.Amount + (decimal) label.InsuranceCost.Amount;
            ApplyLabelData(shipment, label);
        }
    }
}
