using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Data;

namespace RenvaTia.Shipping.Carriers.Dhl.API.DalvaVel
{
    /// <summary>
    /// DHL Express label processor for DalvaVel label results
    /// </summary>
    [ComponentRegistration(RegistrationScope.SelfAs)]
    public class DhlExpressDalvaVelLabelSaver : DalvaVelLabelProcessorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressDalvaVelLabelSaver(ShipmentEntity shipment, Label labelResult,
                IPdfDocumentGenerator databaseWriter, IDalvaVelDownloader downloader) :
            base(shipment, labelResult, databaseWriter, downloader)
        {
        }

        /// <summary>
        /// Save the dalvavel label id on the shipment
        /// </summary>
        protected override void ApplyLabelData(ShipmentEntity shipment, Label label) =>
            shipment.DhlExpress.DalvaVelLabelID = label.LabelId;
    }
}
