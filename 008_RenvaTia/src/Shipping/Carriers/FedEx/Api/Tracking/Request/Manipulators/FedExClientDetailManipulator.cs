using System;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request.Manipulators
{
    /// <summary>
    /// Add FedEx client details to a track service request
    /// </summary>
    public class FedExClientDetailManipulator : CarrierManipulator
    {
        /// <summary>
        /// Perform a manipulation on the given request
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            Validate(request);

            FedExAccountEntity account = request.Account as FedExAccountEntity;
            (request.NativeRequest as TrackRequest).ClientDetail = FedExRequestFactory2.CreateTrackClientDetail(account);
        }

        /// <summary>
        /// Validate the request
        /// </summary>
        private static void Validate(CarrierRequest request)
        {
            int identifier = 16;

            if (request == null)
            {
                throw new ArgumentNullException(ResourceLookup.GetString("", identifier));
            }

            if (!(request.NativeRequest is TrackRequest))
            {
                throw new CarrierException(ResourceLookup.GetString("", identifier));
            }
        }
    }
}
