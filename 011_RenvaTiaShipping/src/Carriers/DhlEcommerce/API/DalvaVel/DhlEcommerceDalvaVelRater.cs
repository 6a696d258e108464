using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce.API.DalvaVel
{
    /// <summary>
    /// Rates DHL eCommerce shipments through DalvaVel
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierRatingBase), ShipmentTypeCode.DhlEcommerce)]
    public class DhlEcommerceDalvaVelRater : DalvaVelCarrierRater<DhlEcommerceServiceType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceDalvaVelRater(IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders, DalvaVelClient dalvaVelClient,
            IRateResponseConverter rateResponseConverter, ShipmentAdapterFactory shipmentTypeManager) :
            base(ShipmentTypeCode.DhlEcommerce, requestBuilders, dalvaVelClient, rateResponseConverter, shipmentTypeManager)
        {
        }
    }
}
