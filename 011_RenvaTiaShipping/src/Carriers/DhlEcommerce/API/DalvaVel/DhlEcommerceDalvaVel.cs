using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using Label = RenvaTia.Shipping.DalvaVel.DTOs.Label;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce.API.DalvaVel
{
    /// <summary>
    /// Label service for DHL Ecommerce
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class DhlEcommerceDalvaVel : DalvaVelLabelProcessorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceDalvaVel(ShipmentEntity shipment, Label label, IPdfDocumentGenerator databaseWriter, IDalvaVelDownloader downloader) :
            base(shipment, label, databaseWriter, downloader)
        { }

        /// <summary>
        /// Persist the dalvavel label id
        /// </summary>
        protected override void ApplyLabelData(ShipmentEntity shipment, Label label)
        {
            // Stores the platform's label identifier on the DHL eCommerce record of the shipment,
            // which must already be loaded: a null DhlEcommerce record throws
            // NullReferenceException here.
            // the model stores the label id as DalvaVelLabelId
            shipment.DhlEcommerce.DalvaVelLabelId = label.LabelId;
        }
    }
}
