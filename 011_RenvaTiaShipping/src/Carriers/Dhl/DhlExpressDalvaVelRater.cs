/*
 * Rates a DHL Express shipment through the DalvaVel client and turns the response into a
 * RateResult. The constructor picks the DHL Express request builder and shipment-type details
 * once. The class is registered as a single instance, so every GetRates call shares them. Each
 * call checks for accounts, builds the request, and waits on the async client call. It then
 * converts the response, limited to the services the shipment type makes available. Any failure
 * other than a ShippingException leaves as a ShippingException carrying the innermost message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Dhl DalvaVel rate service
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class DhlExpressDalvaVelRater : DhlExpressRatingService
    {
        private readonly IDalvaVelRequestBuilder requestBuilder;
        private readonly DalvaVelClient dalvaVelClient;
        private readonly IRateResponseConverter rateResponseConverter;
        private readonly DhlAccountService accountService;
        private readonly ShipmentType2 shipmentType;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressDalvaVelRater(IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders,
            DalvaVelClient dalvaVelClient,
            IRateResponseConverter rateResponseConverter,
            DhlAccountService accountService,
            ShipmentAdapterFactory shipmentTypeManager)
        {
            requestBuilder = requestBuilders[ShipmentTypeCode.DhlExpress];
            this.dalvaVelClient = dalvaVelClient;
            this.rateResponseConverter = rateResponseConverter;
            this.accountService = accountService;
            shipmentType = shipmentTypeManager.GetShipmentTypeDetailsByCode(ShipmentTypeCode.DhlExpress);
        }

        /// <summary>
        /// Get rates for all available DhlExpress services
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            // With no accounts there is nothing to rate against. This throw sits outside the try,
            // so it reaches the caller as is.
            if (!accountService.AllAccounts.Any())
            {
                throw new ShippingException(ShippingStrings.Resolve2("", 8));
            }

            RateResult rateResult;
            try
            {
                RateShipmentRequest request = requestBuilder.BuildRateRequest(shipment);
                // Task.Run moves the async call to the thread pool and .Result blocks until it
                // completes, so this synchronous method can return the response. A fault arrives
                // as an AggregateException, which the catch unwraps through GetBaseException.
                RateShipmentResponse response = Task.Run(async () => await dalvaVelClient.RateShipment(request, ApiLogSource.DhlExpress).ConfigureAwait(false)).Result;

                // The available service types are handed to the converter as their API string
                // values, not as enum values.
                IEnumerable<string> availableServices = shipmentType.GetAvailableServiceTypes()
                    .Cast<DhlExpressServiceType>()
                    .Select(serviceType => EnumDescriptions.GetApiValue(serviceType));

                rateResult = rateResponseConverter.ConvertRates(response.RateResponse, ShipmentTypeCode.DhlExpress, availableServices);
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                // The filter compares exact types, so a subclass of ShippingException is also
                // rewrapped here, and only its innermost message survives.
                throw new ShippingException(ex.GetBaseException().Message);
            }

            return rateResult;
        }
    }
}
