using System;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Rates Asendia shipments through DalvaVel (written as DHL eCommerce's rater: the program rates a shipment
    /// through the rating service keyed by its code)
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierRatingBase), ShipmentTypeCode.Asendia)]
    public class AsendiaDalvaVelRater : CarrierRatingBase
    {
        private readonly IDalvaVelRequestBuilder requestBuilder;
        private readonly DalvaVelClient dalvaVelClient;
        private readonly IRateResponseConverter rateResponseConverter;
        private readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaDalvaVelRater(IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders, DalvaVelClient dalvaVelClient,
            IRateResponseConverter rateResponseConverter, ShipmentAdapterFactory shipmentTypeManager)
        {
            requestBuilder = requestBuilders[ShipmentTypeCode.Asendia];
            this.dalvaVelClient = dalvaVelClient;
            this.rateResponseConverter = rateResponseConverter;
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// The rates of the Asendia services the shipment type offers
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            try
            {
                RateShipmentRequest request = requestBuilder.BuildRateRequest(shipment);
                RateShipmentResponse response = Task.Run(() => dalvaVelClient.RateShipment(request, ApiLogSource.DalvaVel)).Result;

                return rateResponseConverter.ConvertRates(response.RateResponse, ShipmentTypeCode.Asendia,
                    shipmentTypeManager.GetShipmentTypeDetailsByCode(ShipmentTypeCode.Asendia).GetAvailableServiceTypes()
                        .Select(service => EnumDescriptions.GetApiValue((AsendiaService) service)));
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                throw new ShippingException(ex.GetBaseException().Message);
            }
        }
    }
}
