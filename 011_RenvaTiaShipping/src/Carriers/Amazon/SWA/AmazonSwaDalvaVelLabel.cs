using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA
{
    /// <summary>
    /// Represents a DalvaVel label (either existing from a previous shipment or newly retrieved when shipping)
    /// and knows how to save the pertinent information to the shipment passed to it at construction.
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class AmazonSwaDalvaVelLabel : DalvaVelLabelProcessorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSwaDalvaVelLabel(ShipmentEntity shipment, Label label, IPdfDocumentGenerator databaseWriter, IDalvaVelDownloader downloader)
            : base(shipment, label, databaseWriter, downloader)
        {
        }

        /// <summary>
        /// Apply Label specific updates to the shipments
        /// </summary>
        protected override void ApplyLabelData(ShipmentEntity shipment, Label label) =>
            shipment.AmazonSWA.DalvaVelLabelID = label.LabelId;
    }
}
