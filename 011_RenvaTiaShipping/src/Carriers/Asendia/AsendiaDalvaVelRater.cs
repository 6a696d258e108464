using Selteza.Shared.ComponentRegistration;
using Autofac.Features.Indexed;
using Selteza.Shared.Enums;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Rates Asendia shipments through DalvaVel
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierRatingBase), ShipmentTypeCode.Asendia)]
    public class AsendiaDalvaVelRater : DalvaVelCarrierRater<AsendiaService>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaDalvaVelRater(IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders, DalvaVelClient dalvaVelClient,
            IRateResponseConverter rateResponseConverter, ShipmentAdapterFactory shipmentTypeManager) :
            base(ShipmentTypeCode.Asendia, requestBuilders, dalvaVelClient, rateResponseConverter, shipmentTypeManager)
        {
        }
    }
}
