using System;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.BestRate.RateGroupFiltering
{
    /// <summary>
    /// Rate group filter that applies to the Best Rate screen.
    /// </summary>
    public class RateGroupFilter : RateFilter
    {
        /// <summary>
        /// Applies best rate footnote filtering to the given rate group.
        /// </summary>
        public RateResult FilterFootnotes(RateResult rateGroup)
        {
            var footnotes = rateGroup.FootnoteFactories.ToList();

            // When more than one of these footnotes is present, only keep the ones for Endicia.
            if (footnotes.Count(f => f.GetType() == typeof(SettingsRatingProvider)) > 1)
            {
                footnotes.RemoveAll(f => f.ShipmentTypeCode != ShipmentTypeCode.Endicia && f.GetType() == typeof(SettingsRatingProvider));
            }

            // Create a new rate group with appropriately filtered footnotes.
            RateResult rateGroupFiltered = new RateResult(rateGroup.Rates);
            footnotes.ForEach(rateGroupFiltered.AddFootnoteFactory);

            return rateGroupFiltered;
        }
    }
}
