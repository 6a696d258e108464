using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.BestRate.RateGroupFiltering
{
    /// <summary>
    /// Filters based on service level.
    /// </summary>
    public class ServiceLevelRateFilter : RateFilter
    {
        private readonly TransitTime serviceLevelType;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceLevelRateFilter(TransitTime serviceLevelType)
        {
            this.serviceLevelType = serviceLevelType;
        }

        /// <summary>
        /// Filters the rate group, and orders by amount
        /// </summary>
        public RateResult FilterRates(RateResult rateGroup)
        {
            IEnumerable<RateItem> rates = rateGroup.Rates;

            ServiceLevelComparer comparer = new ServiceLevelComparer();

            if (serviceLevelType != TransitTime.Anytime)
            {
                rates = rates.Where(IsServiceLevelMatch);
            }

            // We want to sort by amount first, then by service level in the event of matching rates
            // We don't know the amount ahead of time since it can be per-package or "total cost for everything", so we have to
            // normalize the amount per rate
            IEnumerable<RateItem> newRates = rates
                .OrderBy(x => x.AmountOrDefault)
                .ThenBy(x => x.ServiceLevel, comparer);

            return rateGroup.WithNewRates(newRates);
        }

        /// <summary>
        /// Determine the number of days delivery for the given rate result
        /// </summary>
        private int GetNumberOfDaysDelivery(RateItem rateResult)
        {
            if (rateResult.DeliveryDays != null)
            {
                return rateResult.DeliveryDays.Value;
            }

            int days;

            // Not all the carriers use DeliveryDays yet - its better to do it this way than to update 10 carriers.
            if (int.TryParse(rateResult.Days.Split(' ')[0], out days))
            {
                return days;
            }

            // If we can't figure it out, use the service level
            return GetNumberOfDaysForServiceLevel(rateResult.ServiceLevel);
        }

        /// <summary>
        /// Convert the given service level to an assumed stand in for the number of days delivery
        /// </summary>
        private static int GetNumberOfDaysForServiceLevel(TransitTime serviceLevel)
        {
            switch (serviceLevel)
            {
                case TransitTime.OneDay: return 1;
                case TransitTime.TwoDays: return 2;
                case TransitTime.ThreeDays: return 3;
                case TransitTime.TwoToSevenDays: return 7;
                default: return 7;
            }
        }

        /// <summary>
        /// Returns true if the given rateresult is a match for the service type set on the filter
        /// </summary>
        private bool IsServiceLevelMatch(RateItem rate)
        {
            int numberOfDays = GetNumberOfDaysDelivery(rate);

            return numberOfDays <= GetNumberOfDaysForServiceLevel(serviceLevelType);
        }
    }
}
