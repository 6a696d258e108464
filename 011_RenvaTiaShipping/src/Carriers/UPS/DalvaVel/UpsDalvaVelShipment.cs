using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Ups.DalvaVel
{
    /// <summary>
    /// Process a shipment via DalvaVel
    /// </summary>
    /// <remarks>
    /// Shipments with more than one package, where every package has label data,
    /// are processed package by package. All others use the standard processing.
    /// </remarks>
    [ComponentRegistration(RegistrationScope.InstancePerDependency)]
    public class UpsDalvaVelShipment : DalvaVelLabelProcessorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpsDalvaVelShipment(
            ShipmentEntity shipment,
            Label label,
            IPdfDocumentGenerator resourceManager,
            IDalvaVelDownloader downloader) :
            base(shipment, label, resourceManager, downloader)
        {
        }

        /// <summary>
        /// Process the shipment using the DalvaVel API
        /// </summary>
        /// <remarks>
        /// This process is different because DalvaVel will hand back multiple
        /// labels for a shipment. To support this we use custom logic to process
        /// every part of the shipment.
        /// </remarks>
        public override void ProcessLabel()
        {
            // If there are 1+ packages we need to build some custom code
            // not in the base shipment processor
            if (shipment.Ups.Packages.Count > 1 && shipment.Ups.Packages.Count == label.Packages.Count)
            {
                // Only use the custom work when every package has label data
                if (label.Packages.All(package => package.LabelDownload != null))
                {
                    // Update the various shipment information
                    ApplyShipmentDetails(shipment, label);

                    // Handle each package label
                    for (int i = 0; i < shipment.Ups.Packages.Count; i++)
                    {
                        // Each package label is handled by its index, keeping the same position
                        // pairing used for tracking numbers.
                        ProcessPackageLabel(i, shipment.Ups.ShipmentID);
                    }

                    // The form is downloaded once for the whole shipment, after every package
                    // label has been handled.
                    DownloadForm();

                    // Return with the custom work, don't let base do it since it will
                    // mess with the shipment and overwrite our values
                    return;
                }
            }

            // Do the standard single package update
            base.ProcessLabel();
        }

        /// <summary>
        /// Update the shipment with DalvaVel specific data
        /// </summary>
        /// <remarks>Allows for the child carrier processors to customize the shipment with carrier specific charges</remarks>
        protected override void ApplyShipmentDetails(ShipmentEntity shipment, Label label)
        {
            // The base runs first, so the UPS values below are written after it and ShipmentCost
            // is read only once the base has applied its details.
            base.ApplyShipmentDetails(shipment, label);

            // Use the shipment cost as the published charges
            shipment.Ups.PublishedCharges = shipment.ShipmentCost;
            shipment.Ups.NegotiatedRate = true;

            // Update the tracking status and billing types
            shipment.BilledType = 0;
            // The tracking status is reset to InfoReceived every time a label's details are
            // applied.
            shipment.TrackingStatus = TrackingStatus.InfoReceived;

            // Copy each package's tracking number from the label response
            UpsShipmentEntity ups = shipment.Ups;
            // Package i of the label is paired with UPS package i by position. Indexing
            // ups.Packages throws if the label holds more packages than the shipment; the
            // multi-package path checks that the counts are equal first.
            for (int i = 0; i < label.Packages.Count; i++)
            {
                LabelPackage labelPackage = label.Packages[i];
                ups.Packages[i].TrackingNumber = labelPackage.TrackingNumber;
            }
        }

        /// <summary>
        /// Update UPS with the DalvaVel details
        /// </summary>
        protected override void ApplyLabelData(ShipmentEntity shipment, Label label)
        {
            // Only the label ID is stored on the UPS shipment here.
            shipment.Ups.DalvaVelLabelID = label.LabelId;
        }
    }
}
