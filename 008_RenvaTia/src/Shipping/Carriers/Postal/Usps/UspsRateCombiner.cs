using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.Promotion;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Merge USPS rates.
    /// </summary>
    public class UspsRateCombiner
    {
        /// <summary>
        /// Merge together the given rate groups
        /// </summary>
        public RateResult CombineRates(List<RateResult> rateResults)
        {
            List<RateItem> finalRates = new List<RateItem>();
            foreach (RateItem rate in rateResults.SelectMany(x => x.Rates))
            {
                // finalRates never holds two rates of the same service type, because a rate is
                // added only when no match exists, so SingleOrDefault cannot throw here.
                RateItem currentMatchedRate = finalRates.SingleOrDefault(x => HasSameServiceType(x, rate));

                // if there isn't a matching rate in finalRates, add it
                if (currentMatchedRate == null)
                {
                    finalRates.Add(rate);
                }
                else if (currentMatchedRate.AmountOrDefault > rate.AmountOrDefault)
                {
                    // The cheaper rate takes the old one's position. Accounts pooled on the old
                    // rate are dropped along with it.
                    int index = finalRates.IndexOf(currentMatchedRate);

                    // The serviceType is the same but the amount is better so replace it.
                    finalRates[index] = rate;
                }
                else if (currentMatchedRate.AmountOrDefault == rate.AmountOrDefault)
                {
                    // Merge together the Usps accounts the rates can be processed with
                    Merge(currentMatchedRate, rate);
                }
            }

            // OrderBy is stable, so among rates of one service type, those with Selectable false
            // come before true.
            RateResult rateResult = new RateResult(finalRates.OrderBy(SortByServiceType).ThenBy(x => x.Selectable).ToList());

            // Only the first factory of each footnote type is kept. A promotion footnote must
            // occur as often as there are results: with three results, a promotion seen in two is
            // dropped.
            List<FootnoteFactory> promoFootnotes = rateResults.SelectMany(x => x.FootnoteFactories)
                .GroupBy(x => x.GetType())
                .Where(x => !(x.First() is PromotionFootnoteFactory) || (x.Count() == rateResults.Count)) // filter out promo footnotes not present in all results
                .Select(x => x.First()).ToList();

            promoFootnotes.ForEach(rateResult.AddFootnoteFactory);

            return rateResult;
        }
        /// <summary>
        /// Sort rates by their service type
        /// </summary>
        private PostalServiceType SortByServiceType(RateItem rate)
        {
            UspsServiceGroup uspsRateTag = ((UspsServiceGroup) rate.Tag);
            return uspsRateTag.ServiceType;
        }

        /// <summary>
        /// Merge rates by combining the accounts the rates can be processed with.
        /// </summary>
        private void Merge(RateItem productInFinalRates, RateItem nextRateToBeMatched)
        {
            UspsServiceGroup finalRateTag = ((UspsServiceGroup)productInFinalRates.Tag);
            UspsServiceGroup rateToBeMatchedTag = ((UspsServiceGroup)nextRateToBeMatched.Tag);

            // Tied accounts are appended to the kept rate's own tag, which also alters the input
            // result. Duplicates are not removed.
            finalRateTag.Accounts.AddRange(rateToBeMatchedTag.Accounts);
        }

        /// <summary>
        /// Is the final rate and the rate to be checked a match
        /// </summary>
        public bool HasSameServiceType(RateItem finalRate, RateItem currentRateToBeChecked)
        {
            // Every rate Tag must be a UspsServiceGroup, or the cast throws InvalidCastException.
            UspsServiceGroup finalRateTag = ((UspsServiceGroup) finalRate.Tag);
            UspsServiceGroup currentRateToBeCheckedTag = ((UspsServiceGroup) currentRateToBeChecked.Tag);

            return finalRateTag.ServiceType == currentRateToBeCheckedTag.ServiceType;
        }
    }
}
