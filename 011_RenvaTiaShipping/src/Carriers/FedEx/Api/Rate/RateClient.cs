using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate
{
    /// <summary>
    /// FedEx Web Tools Specific Rate Client.
    /// </summary>
    [ComponentRegistration(RegistrationScope.InstancePerDependency)]
    public class RateClient : FedExRateClient
    {
        private readonly IFedExWebServiceClient webServiceClient;
        private readonly FedExEnvironment environment;
        private readonly IEnumerable<Func<FedExEnvironment, IFedExRateRequestBuilder>> individualRateManipulatorFactories;
        private readonly Func<RateReply, IFedExRateResult> resultFromRateCreator;

        /// <summary>
        /// Initializes a new instance of the <see cref="RateClient"/> class.
        /// </summary>
        public RateClient(
            IFedExWebServiceClient webServiceClient,
            FedExEnvironment environment,
            IEnumerable<Func<FedExEnvironment, IFedExRateRequestBuilder>> individualRateManipulatorFactories,
            Func<RateReply, IFedExRateResult> resultFromRateCreator)
        {
            this.resultFromRateCreator = resultFromRateCreator;
            this.individualRateManipulatorFactories = individualRateManipulatorFactories;
            this.webServiceClient = webServiceClient;
            this.environment = environment;
        }

        /// <summary>
        /// Gets the rates for the shipment.
        /// </summary>
        /// <param name="shipment">The shipment to get rates for</param>
        /// <returns>
        /// List of rate results. IRateClient should over error (RateResultSeverity.Error) rates for any issues
        /// with a specific service type since the shipping manager uses the services type as a definateive list
        /// of results that will be returned for every shipment
        /// </returns>
        public Result2<IFedExRateResult> GetRates(IShipmentEntity shipment)
        {
            return GetRatesWithOptions(shipment, FedExRateRequestOptions.None);
        }

        /// <summary>
        /// Gets the rates for the shipment.
        /// </summary>
        /// <param name="shipment">The shipment to get rates for</param>
        /// <param name="requestOptions">Invokes features on FedEx that may be available only to certain accounts that were
        /// enabled by request to FedEx</param>
        /// <returns>
        /// List of rate results. IRateClient should over error (RateResultSeverity.Error) rates for any issues
        /// with a specific service type since the shipping manager uses the services type as a definateive list
        /// of results that will be returned for every shipment
        /// </returns>
        public Result2<IFedExRateResult> GetRatesWithOptions(IShipmentEntity shipment, FedExRateRequestOptions requestOptions)
        {
            try
            {
                RateRequest request = individualRateManipulatorFactories
                    .Select(x => x(environment))
                    .Where(x => x.IsRateRequestRequired(shipment, requestOptions))
                    .Aggregate(new RateRequest(),
                        (currentRequest, manipulator) => manipulator.PrepareRateRequest(shipment, currentRequest));

                RateReply response = webServiceClient
                    .GetRates(request, shipment);

                return resultFromRateCreator(response).ToResult();
            }
            catch (FedExException ex)
            {
                return ResultFactory.FromError<IFedExRateResult>(ex);
            }
        }
    }
}
