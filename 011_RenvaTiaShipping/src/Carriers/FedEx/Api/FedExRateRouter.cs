using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Fims;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Routes FedEx rate requests to the right service
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class FedExRateRouter : RateRouterBase
    {
        readonly Func<FedExEnvironment, FimsRateProcessor> createFimsGateway;
        readonly Func<FedExEnvironment, RateRequest, RateResult> createServiceGateway;
        readonly Func<FedExEnvironment, RateRequest> createFedExBestRateRequest;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExRateRouter(Func<FedExEnvironment, FimsRateProcessor> createFimsGateway,
            Func<FedExEnvironment, RateRequest, RateResult> createServiceGateway,
            Func<FedExEnvironment, RateRequest> createFedExBestRateRequest)
        {
            this.createFedExBestRateRequest = createFedExBestRateRequest;
            this.createFimsGateway = createFimsGateway;
            this.createServiceGateway = createServiceGateway;
        }

        /// <summary>
        /// Create a rate result for the default environment with no shipment data
        /// </summary>
        public RateResult GetDefaultRate()
        {
            return Create(null, new DefaultServiceEnvironment());
        }

        /// <summary>
        /// Create a rate result for the default environment with the shipment given
        /// </summary>
        public RateResult GetRate(IShipmentEntity shipment)
        {
            return Create(shipment, new DefaultServiceEnvironment());
        }

        /// <summary>
        /// Create a rate result for the best rate environment with the shipment given
        /// </summary>
        public RateResult GetBestRate(IShipmentEntity shipment)
        {
            return Create(shipment, new BestRate.FedExBestRateEnvironment(BestRateCarrierFactory.CreateFedEx()));
        }

        /// <summary>
        /// Create a rate result for the given environment and shipment
        /// </summary>
        private RateResult Create(IShipmentEntity shipment, FedExEnvironment environment)
        {
            if (!IsFimsShipment(shipment))
            {
                return createServiceGateway(environment, createFedExBestRateRequest(environment));
            }

            return createFimsGateway(environment);
        }

        /// <summary>
        /// Does the given shipment use a FIMS service?
        /// </summary>
        private static bool IsFimsShipment(IShipmentEntity shipment)
        {
            return shipment?.FedEx != null && FedExServiceRules.IsFimsService((FedExServiceType) shipment.FedEx.Service);
        }
    }
}
