/*
 * Gets rates for one carrier's shipments from DalvaVel. The constructor picks the request builder
 * registered for the shipment type code. GetRates then builds a rate request, calls the client
 * synchronously, and passes the response to the converter. It also passes the API codes of the
 * services the shipment type offers, so the results can be limited to those services. Any failure
 * other than a ShippingException comes back out as a ShippingException.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Rates a carrier's shipments through DalvaVel (the program rates a shipment through the rating service keyed by
    /// its code); TService is the carrier's service enum
    /// </summary>
    public abstract class DalvaVelCarrierRater<TService> : CarrierRatingBase where TService : struct
    {
        private readonly ShipmentTypeCode shipmentTypeCode;
        private readonly IDalvaVelRequestBuilder requestBuilder;
        private readonly DalvaVelClient dalvaVelClient;
        private readonly IRateResponseConverter rateResponseConverter;
        private readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        protected DalvaVelCarrierRater(ShipmentTypeCode shipmentTypeCode, IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders,
            DalvaVelClient dalvaVelClient, IRateResponseConverter rateResponseConverter, ShipmentAdapterFactory shipmentTypeManager)
        {
            this.shipmentTypeCode = shipmentTypeCode;
            // The builder is looked up once, by code, when the rater is constructed, so a code
            // with no registered builder fails at construction, not at rating.
            requestBuilder = requestBuilders[shipmentTypeCode];
            this.dalvaVelClient = dalvaVelClient;
            this.rateResponseConverter = rateResponseConverter;
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// The rates of the carrier's services that the shipment type offers
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            try
            {
                RateShipmentRequest request = requestBuilder.BuildRateRequest(shipment);
                // Runs the async call on the thread pool and blocks on Result. Any failure
                // therefore arrives wrapped in an AggregateException, which is why the handler
                // below unwraps it with GetBaseException.
                RateShipmentResponse response = Task.Run(() => dalvaVelClient.RateShipment(request, ApiLogSource.DalvaVel)).Result;

                // Each offered service number is turned into a TService member with Enum.ToObject
                // and then into its API value. For example, service 3 becomes the TService member
                // numbered 3, and that member's API code is what gets passed.
                return rateResponseConverter.ConvertRates(response.RateResponse, shipmentTypeCode,
                    shipmentTypeManager.GetShipmentTypeDetailsByCode(shipmentTypeCode).GetAvailableServiceTypes()
                        .Select(service => EnumDescriptions.GetApiValue((Enum) Enum.ToObject(typeof(TService), service))));
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                // A ShippingException passes through untouched, while any other exception is
                // replaced by one that keeps only the innermost message, dropping the original
                // type and stack trace.
                throw new ShippingException(ex.GetBaseException().Message);
            }
        }
    }
}
