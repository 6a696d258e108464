using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// DalvaVel label processing for Asendia.
    /// </summary>
    /// <seealso cref="RenvaTia.Shipping.DalvaVel.DalvaVelLabelProcessorBase" />
    [ComponentRegistrationAttribute(RegistrationScope.Transient)]
    public class AsendiaDalvaVel : DalvaVelLabelProcessorBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsendiaDalvaVel"/> class.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <param name="label">The label.</param>
        /// <param name="databaseWriter">The database writer.</param>
        /// <param name="downloader">The DalvaVel downloader.</param>
        public AsendiaDalvaVel(ShipmentEntity shipment, Label label, IPdfDocumentGenerator databaseWriter, IDalvaVelDownloader downloader) : base(shipment, label, databaseWriter, downloader)
        {

        }

        /// <summary>
        /// Applies the label data to the shipment.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <param name="label">The label.</param>
        protected override void ApplyLabelData(ShipmentEntity shipment, Label label)
        {
            // Records the DalvaVel label ID on the shipment's Asendia data so the label can be
            // found again later for reprinting or voiding. It is the only label field this
            // override copies onto the shipment.
            shipment.Asendia.DalvaVelLabelID = label.LabelId;
        }
    }
}
