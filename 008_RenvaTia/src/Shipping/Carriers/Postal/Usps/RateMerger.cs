using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Utility methods for merging postal rates
    /// </summary>
    public class RateMerger
    {
        /// <summary>
        /// Merge the rates of the given task into the result
        /// </summary>
        public RateResult MergeResult(RateResult result, Task<RateResult> task)
        {
            try
            {
                task.Wait();
                return Merge(result, task.Result);
            }
            catch (Exception ex)
            {
                result.AddError(new RateFailure(ShipmentTypeCode.Express1Usps, ex.GetBaseException()));

                return result;
            }
        }

        /// <summary>
        /// Merge the sorts into the given result
        /// </summary>
        private static RateResult Merge(RateResult result, RateResult sortResult)
        {
            // Get the final list of rates
            List<RateItem> finalRates = result.Rates.Select(rate => GetRateForService(sortResult.Rates, rate) ?? rate)
            .OrderBy(r => ((PostalService)r.Tag).ServiceType)
            .ThenBy(x => x.Selectable)
            .ToList();

            // Add in any provider logos from the other rates
            AddSubproviderFootnotes(sortResult, finalRates);

            // Create the new rate result
            RateResult mergedResult = new RateResult(finalRates);

            // Add errors over from original result
            AddErrorFootnotes(result, mergedResult);

            return mergedResult;
        }

        /// <summary>
        /// Add error footnotes to merged result from original
        /// </summary>
        private static void AddErrorFootnotes(RateResult originalRateResult, RateResult mergedRateResult)
        {
            foreach (var error in originalRateResult.FootnoteFactories)
            {
                mergedRateResult.AddError(error);
            }
        }

        /// <summary>
        /// Add provider logos to unselectable rates whose service type has no selectable
        /// USPS rate, taking them from the given result.
        /// </summary>
        private static void AddSubproviderFootnotes(RateResult originalRateResult, IEnumerable<RateItem> finalRates)
        {
            foreach (var postalRateSelection in finalRates.Where(x => !x.Selectable))
            {
                PostalService rateSelection = (PostalService) postalRateSelection.Tag;
                if (finalRates.Where(x => x.Selectable && ((PostalService) x.Tag).ServiceType == rateSelection.ServiceType).All(x => x.ShipmentType != ShipmentTypeCode.Usps))
                {
                    // Get matching service type from original rate result and add its logo on
                    RateItem forServiceType = originalRateResult.Rates.SingleOrDefault(x => !x.Selectable && ((PostalService) x.Tag).ServiceType == rateSelection.ServiceType);

                    if (forServiceType != null)
                    {
                        postalRateSelection.ProviderLogo = forServiceType.ProviderLogo;
                    }
                }
            }
        }

        /// <summary>
        /// Get the sort rate for the given primary rate
        /// </summary>
        private static RateItem GetRateForService(IEnumerable<RateItem> rates, RateItem rateToFind)
        {
            return rates
                .Select(rate => new {rateResult = rate, rateSelection = rate.Tag as PostalService})
                .Where(x => RatesMatch(x.rateSelection, rateToFind.Tag as PostalService))
                .Select(x => x.rateResult)
                .FirstOrDefault(x => x.AmountOrDefault < rateToFind.AmountOrDefault);
        }

        /// <summary>
        /// Check if the given rates can be considered a match
        /// </summary>
        private static bool RatesMatch(PostalService x, PostalService y)
        {
            if (x == null || y == null)
            {
                return false;
            }

            return x.ServiceType == y.ServiceType;
        }
    }
}
