using System.Linq;
using System.Reactive.Disposables;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Processes FedEx labels returned by the DalvaVel API
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class FedExLabelProcessor : DalvaVelLabelProcessorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FedExLabelProcessor(ShipmentEntity shipment, Label label, IPdfDocumentGenerator databaseWriter, IDalvaVelDownloader downloader) :
            base(shipment, label, databaseWriter, downloader)
        {
        }

        /// <summary>
        /// Process the label and save the validated status updates from the label response
        /// </summary>
        public override void ProcessLabel()
        {
            // The packages can be downloaded together only when:
            // 1. There is more than one package on the shipment
            // 2. The number of packages on the shipment and on the label match
            // 3. Every package on the label has a label download
            if (shipment.FedEx.Packages.Count > 1 &&
                shipment.FedEx.Packages.Count == label.Packages.Count &&
                label.Packages.All(p => p.LabelDownload != null))
            {
                ApplyShipmentDetails(shipment, label);

                for (int i = 0; i < shipment.FedEx.Packages.Count; i++)
                {
                    // The same index addresses both package lists, which holds here because the
                    // counts were checked to match.
                    ProcessPackageLabel(i, shipment.FedEx.ShipmentID);
                }

                // Forms are downloaded once for the whole shipment, after all package labels.
                DownloadForm();
            }
            else
            {
                // Otherwise the base class handles the label processing
                base.ProcessLabel();
            }
        }

        /// <summary>
        /// Save any required data in the shipment argument
        /// </summary>
        protected override void ApplyShipmentDetails(ShipmentEntity shipment, Label label)
        {
            base.ApplyShipmentDetails(shipment, label);

            FedExShipmentEntity fedExShipment = shipment.FedEx;

            // Packages are paired by index, so label package i must belong to shipment package i.
            // This throws if the label has more packages than the shipment; in the multi-package
            // path of ProcessLabel the counts are checked equal first.
            for (int i = 0; i < label.Packages.Count; i++)
            {
                LabelPackage package = label.Packages[i];
                fedExShipment.Packages[i].TrackingNumber = package.TrackingNumber;
            }

            // Tracking is marked validated only after every tracking number on the label has been
            // copied.
            shipment.TrackingStatus = TrackingStatus.Validated;
        }

        /// <summary>
        /// Save the label id of the label on the shipment argument
        /// </summary>
        protected override void ApplyLabelData(ShipmentEntity shipment, Label label)
        {
            shipment.FedEx.DalvaVelLabelId = label.LabelId;
        }
    }
}
