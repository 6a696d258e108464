using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Rate provider for postal web tools
    /// </summary>
    // Its base PostalRateCalculatorBase is another version's (left out for good): it is the rating service itself, keyed
    // by its type, and keeps the base's filter of the services the shipment type leaves out
    [ComponentRegistration2(typeof(CarrierRatingBase), ShipmentTypeCode.PostalWebTools)]
    public class PostalRateProvider : CarrierRatingBase
    {
        private readonly IIndex<ShipmentTypeCode, ShipmentType2> capabilitiesByType;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalRateProvider(IIndex<ShipmentTypeCode, ShipmentType2> capabilitiesByType)
        {
            this.capabilitiesByType = capabilitiesByType;
        }

        /// <summary>
        /// Calculate the rates for the given shipment
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            List<RateItem> rates = PostalRateClient.GetPostalRates(shipment, new LoggerFactory());
            return new RateResult(FilterSupportedRates(shipment, rates));
        }

        /// <summary>
        /// Keep only the rates whose service the shipment type does not leave out
        /// </summary>
        private List<RateItem> FilterSupportedRates(ShipmentEntity shipment, IEnumerable<RateItem> rates)
        {
            List<int> excluded = capabilitiesByType[shipment.ShipmentTypeCode].GetExcludedServiceTypes(null).ToList();

            return rates.Where(r => r.Tag is PostalService && !excluded.Contains((int) ((PostalService) r.Tag).ServiceType)).ToList();
        }
    }
}
