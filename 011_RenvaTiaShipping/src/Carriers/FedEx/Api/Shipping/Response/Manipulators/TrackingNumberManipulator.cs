using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Response.Manipulators
{
    /// <summary>
    /// Keep the tracking numbers of a shipping reply with the shipment: the master tracking id as the shipment's (the
    /// packages after the first are processed under it) and each package's own
    /// </summary>
    public class TrackingNumberManipulator : IFedExShipmentReplyHandler
    {
        /// <summary>
        /// Apply the tracking numbers of the reply to the shipment
        /// </summary>
        public Result2<ShipmentEntity> UpdateShipment(ProcessShipmentReply reply, ProcessShipmentRequest request, ShipmentEntity shipment)
        {
            CompletedShipmentDetail completed = reply.CompletedShipmentDetail;

            shipment.TrackingNumber = completed.MasterTrackingId.TrackingNumber;
            shipment.FedEx.MasterFormID = completed.MasterTrackingId.FormId ?? string.Empty;

            foreach (CompletedPackageDetail package in completed.CompletedPackageDetails)
            {
                shipment.FedEx.Packages[int.Parse(package.SequenceNumber) - 1].TrackingNumber = package.TrackingIds[0].TrackingNumber;
            }

            return shipment;
        }
    }
}
