using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Adds the client detail to the request
    /// </summary>
    public class ClientDetailManipulator : IFedExShipmentRequestBuilder
    {
        private readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientDetailManipulator(FedExEnvironment settingsRepository)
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
            IFedExAccountEntity account = settingsRepository.GetAccountForShipment(shipment);
            request.ClientDetail = FedExRequestFactory2.CreateShipClientDetail(account);

            return request;
        }
    }
}
