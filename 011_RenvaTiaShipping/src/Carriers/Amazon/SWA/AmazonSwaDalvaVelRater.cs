using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA
{
    /// <summary>
    /// Rates Amazon SWA shipments through DalvaVel
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierRatingBase), ShipmentTypeCode.AmazonSWA)]
    public class AmazonSwaDalvaVelRater : DalvaVelCarrierRater<AmazonServiceType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSwaDalvaVelRater(IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders, DalvaVelClient dalvaVelClient,
            IRateResponseConverter rateResponseConverter, ShipmentAdapterFactory shipmentTypeManager) :
            base(ShipmentTypeCode.AmazonSWA, requestBuilders, dalvaVelClient, rateResponseConverter, shipmentTypeManager)
        {
        }
    }
}
