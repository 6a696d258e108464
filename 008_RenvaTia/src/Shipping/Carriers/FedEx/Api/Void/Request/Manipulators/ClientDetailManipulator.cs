using Selteza.Shared.Threading;
using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request.Manipulators
{
    /// <summary>
    /// A request manipulator that applies FedEx credentials to a request
    /// </summary>
    public class ClientDetailManipulator : CarrierManipulator
    {
        /// <summary>
        /// Apply the manipulation
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            VerifyRequestArgument(request);

            DeleteShipmentRequest deleteShipmentRequest = request.NativeRequest as DeleteShipmentRequest;
            FedExAccountEntity account = request.Account as FedExAccountEntity;

            deleteShipmentRequest.ClientDetail = FedExRequestFactory2.CreateShipClientDetailFromAccount(account);
        }

        /// <summary>
        /// Verify that the request argument is valid
        /// </summary>
        private static void VerifyRequestArgument(CarrierRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(string.Empty);
            }

            if (!(request.NativeRequest is DeleteShipmentRequest))
            {
                throw new CarrierException(string.Empty);
            }
        }
    }
}
