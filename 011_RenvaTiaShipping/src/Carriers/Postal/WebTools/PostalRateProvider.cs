using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Rate provider for postal web tools
    /// </summary>
    public class PostalRateProvider : PostalRateCalculatorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalRateProvider(IIndex<ShipmentTypeCode, CarrierRatingBase> ratingServices, IIndex<ShipmentTypeCode, CarrierShipmentType> capabilitiesByType) :
            base(ratingServices, capabilitiesByType)
        {

        }

        /// <summary>
        /// Calculate the rates for the given shipment
        /// </summary>
        public override RateResult GetRates(ShipmentEntity shipment)
        {
            List<RateItem> rates = PostalWebClient.CalculateRates(shipment, new NullLogSink());
            return new RateResult(FilterSupportedRates(shipment, rates));
        }
    }
}
