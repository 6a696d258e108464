using System.Data;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.iParcel.Net.Ship;
using RenvaTia.Shipping.Carriers.iParcel.Net.Track;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// The i-parcel request sender's shipping, rating and tracking requests, which another version's requests send (left out:
    /// those requests and the shipment's i-parcel packages stand nowhere)
    /// </summary>
    public partial class IParcelShipmentProcessor2
    {
        /// <summary>
        /// Processes a shipment
        /// </summary>
        public DataSet ProcessShipment(IParcelAccountSettings request, ShipmentEntity shipment, ServiceResult<ShipmentContext2> telemetry)
        {
            DataSet result = null;
            AlternateUploadRequest shipRequest = new AlternateUploadRequest(request, shipment);

            telemetry.RunTimedEvent(TelemetricEventType.GetLabel, () => result = shipRequest.SendRequest());

            return result;
        }

        /// <summary>
        /// Gets rates for the shipment
        /// </summary>
        public DataSet GetRates(IParcelAccountSettings request, ShipmentEntity shipment)
        {
            ShipmentUploadRequest uploadRequest = new ShipmentUploadRequest(request, shipment);
            return uploadRequest.UploadShipment();
        }

        /// <summary>
        /// Gets the tracking result from IParcel
        /// </summary>
        public DataSet TrackPackage(IParcelAccountSettings request, ShipmentEntity shipment)
        {
            var trackRequest = new TrackRequest(request, shipment.IParcel.Packages[0]);

            return trackRequest.SendRequest();
        }
    }
}
