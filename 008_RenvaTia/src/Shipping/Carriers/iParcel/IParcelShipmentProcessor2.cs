using System;
using System.Data;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.iParcel.Net.Authentication;
using RenvaTia.Shipping.Carriers.iParcel.Net.Ship;
using RenvaTia.Shipping.Carriers.iParcel.Net.Track;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Sends iParcel authentication, shipping, rating and tracking requests.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class IParcelShipmentProcessor2 : ShippingCarrierBase
    {
        /// <summary>
        /// Tests and confirms the the website and user credentials are a valid combination.
        /// </summary>
        /// <param name="request">The request credentials to validate.</param>
        /// <returns>True iff request represents a valid combination of credentials.</returns>
        public bool NeedsAuthenticationSetup(IParcelAccountSettings request)
        {
            bool isAccountNumberInUse = true;

            var authenticator = new AuthenticationUploadRequest(request);
            DataSet responseData = authenticator.SendRequest();

            if (responseData.Tables.Contains("Error"))
            {
                isAccountNumberInUse = false;
            }

            return isAccountNumberInUse;
        }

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
