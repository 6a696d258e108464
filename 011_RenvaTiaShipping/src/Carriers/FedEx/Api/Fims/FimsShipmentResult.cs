/*
 * Turns a FIMS reply into shipment updates and a successful FedEx result. UpdateShipmentDetails
 * copies the tracking number onto the shipment and its first package, clears the master form ID
 * and cost, and sets the label format from the reply's outbound label type. It then hands the
 * reply and that package's ID to the injected IFimsWriter to store the label. CreateResult ignores
 * its request and wraps this same object as a success, so the shipment changes only when
 * UpdateShipmentDetails is called.
 */
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Fims
{
    /// <summary>
    /// Handles parsing the FIMS shipment reply
    /// </summary>
    public class FimsShipmentResult : FedExShipmentResult
    {
        /// <summary>
        /// Shipment that UpdateShipmentDetails writes into; it must carry FedEx data with at least
        /// one package, since the first package is read by index.
        /// </summary>
        private readonly ShipmentEntity shipment;
        private readonly FimsResponse fimsReply;
        private readonly IFimsWriter fimsWriter;

        /// <summary>
        /// Constructor
        /// </summary>
        public FimsShipmentResult(ShipmentEntity shipment, FimsResponse fimsReply,
            IFimsWriter fimsWriter)
        {
            this.shipment = shipment;
            this.fimsReply = fimsReply;
            this.fimsWriter = fimsWriter;
        }

        /// <summary>
        /// Native Response
        /// </summary>
        public object NativeResponse => fimsReply;

        /// <summary>
        /// Request Submitted
        /// </summary>
        public CarrierRequest Request => null;

        /// <summary>
        /// Process the response
        /// </summary>
        public Result2<FedExShipmentResult> CreateResult(ProcessShipmentRequest request) =>
            ResultFactory.FromSuccess<FedExShipmentResult>(this);

        /// <summary>
        /// Process and parse the response
        /// </summary>
        public void UpdateShipmentDetails()
        {
            // Prefers the master tracking number and falls back to the plain one when the master
            // is null or empty.
            shipment.TrackingNumber = string.IsNullOrEmpty(fimsReply.GetMasterTrackingNumber()) ?
                fimsReply.GetTrackingNumber() : fimsReply.GetMasterTrackingNumber();
            shipment.TrackingStatus = TrackingStatus.Pending;

            ((FedExPackageEntity) shipment.FedEx.Packages[0]).TrackingNumber = shipment.TrackingNumber;
            shipment.FedEx.MasterFormID = string.Empty;
            shipment.ShipmentCost = decimal.Zero;

            // Only a Urs outbound label gives format 1; every other label type leaves the format
            // null.
            shipment.ActualLabelFormat = fimsReply.GetOutboundLabel() == FedExOutboundLabelType.Urs ? (int?) 1 : null;

            // Runs after the entity fields are set, so if the writer throws (FimsShipmentStore
            // does when the reply has no label), those fields are already changed.
            fimsWriter.SaveShipmentPackage(
                fimsReply,
                ((FedExPackageEntity) shipment.FedEx.Packages[0]).FedExPackageID);
        }
    }
}
