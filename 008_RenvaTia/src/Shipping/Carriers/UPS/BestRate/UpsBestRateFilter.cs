using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.UPS.WorldShip.BestRate;

namespace RenvaTia.Shipping.Carriers.UPS.BestRate
{
    /// <summary>
    /// A filter for UPS rates on an existing rate set
    /// </summary>
    public class UpsBestRateFilter : BestRateProviderBase
    {
        /// <summary>
        /// Filter UPS rates. This removes WorldShip rates when more than one UPS rate is present
        /// and at least one of them comes from WorldShip.
        /// </summary>
        public IEnumerable<BestRateResult> FilterBestRates(IEnumerable<BestRateResult> results)
        {
            IEnumerable<BestRateResult> unfilteredList = results as IList<BestRateResult> ?? results.ToList();
            IEnumerable<BestRateCalculatorBase> carrierResults = unfilteredList.OfType<BestRateCalculatorBase>();

            if (carrierResults.Count() > 1 && carrierResults.OfType<WorldShipBestRateCalculator>().Any())
            {
                unfilteredList = unfilteredList.Where(o => o.GetType() != typeof(WorldShipBestRateCalculator));
            }

            return unfilteredList;
        }
    }
}
