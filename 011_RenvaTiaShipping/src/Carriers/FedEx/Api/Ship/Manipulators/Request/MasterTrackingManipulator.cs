using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// For packages after the first, sets master tracking id from entity
    /// </summary>
    public class MasterTrackingManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Should the MasterTrackingId be included in the given request
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex)
        {
            return packageIndex > 0;
        }

        /// <summary>
        /// Create the MasterTrackingId for the given request
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageIndex)
        {
            ObjectExtensions.GetOrCreate(request, x => x.RequestedShipment).MasterTrackingId = new TrackingId
            {
                FormId = shipment.FedEx.MasterFormID,
                TrackingNumber = FedExServiceRules.ApplyDash(shipment.TrackingNumber, shipment.FedEx)
            };

            return request;
        }
    }
}
