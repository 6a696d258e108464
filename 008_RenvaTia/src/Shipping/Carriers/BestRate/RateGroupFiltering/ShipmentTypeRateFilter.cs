using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Carriers.BestRate.Footnote;
using RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.BestRate.RateGroupFiltering
{
    /// <summary>
    /// Filter that keeps BestRate footnoteFactories and/or UPS local rating footnoteFactories if present, along with
    /// the footnoteFactories of any shipment type that has rates in the group
    /// </summary>
    public class ShipmentTypeRateFilter : RateFilter
    {
        /// <summary>
        /// Keep the footnoteFactories that are BestRate or UPS local rating ones, or that belong to a shipment type found in the rates
        /// </summary>
        public RateResult FilterRates(RateResult rateGroup)
        {
            List<RateItem> rates = rateGroup.Rates;
            List<FootnoteFactory> footnotes = rateGroup.FootnoteFactories.Where(x => 
                x.GetType() == typeof(ShipmentTypeFootnote) ||
                x.GetType() == typeof(UpsRateFootnoteProvider) ||
                rates.Select(r => r.ShipmentType).Contains(x.ShipmentTypeCode)
            ).ToList();
            
            RateResult newRateGroup = new RateResult(rates);
            footnotes.ForEach(f => newRateGroup.AddFootnoteFactory(f));

            return newRateGroup;
        }
    }
}
