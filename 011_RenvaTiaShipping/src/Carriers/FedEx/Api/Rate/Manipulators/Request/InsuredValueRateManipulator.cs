using System;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Sets the total insured value of the request to the declared value of the packages
    /// </summary>
    public class InsuredValueRateManipulator : IFedExRateRequestBuilder
    {
        readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuredValueRateManipulator(FedExEnvironment settingsRepository)
        {
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Does this manipulator apply to the shipment and options
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Run the manipulator
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest rateRequest)
        {
            EnsureWebServiceObjectsAreInitialized(rateRequest);

            rateRequest.RequestedShipment.TotalInsuredValue = new Money
            {
                Currency = FedExEndpointUrl.GetCurrencyCode(shipment, () => settingsRepository.GetAccountForShipment(shipment)),
                Amount = (decimal) shipment.FedEx.Packages.Sum(package => package.DeclaredValue),
                AmountSpecified = true
            };

            return rateRequest;
        }

        /// <summary>
        /// Guard against null values and initialize objects if necessary to prevent NREs downstream
        /// </summary>
        private void EnsureWebServiceObjectsAreInitialized(RateRequest rateRequest)
        {
            if (rateRequest == null)
            {
                throw new ArgumentNullException(nameof(rateRequest));
            }

            if (rateRequest.RequestedShipment == null)
            {
                rateRequest.RequestedShipment = new RequestedShipment();
            }
        }
    }
}
