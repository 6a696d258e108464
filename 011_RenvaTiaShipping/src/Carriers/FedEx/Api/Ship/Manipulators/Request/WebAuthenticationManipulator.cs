using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Adds the web authentication detail to the request
    /// </summary>
    public class WebAuthenticationManipulator : IFedExShipmentRequestBuilder
    {
        private readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public WebAuthenticationManipulator(FedExEnvironment settingsRepository)
        {
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Determines if a shipment is eligible to be manipulated
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int sequenceNumber) => true;

        /// <summary>
        /// Performs the manipulation
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int sequenceNumber)
        {
            request.WebAuthenticationDetail = FedExRequestFactory2.CreateAuthenticationFromSettings(settingsRepository);

            return request;
        }
    }
}
