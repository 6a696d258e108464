/*
 * Checks how ServiceLevelRateFilter keeps or drops rates against a transit-time limit and sorts
 * the rates it keeps.
 */
using System.Linq;
using RenvaTia.Shipping.Carriers.BestRate.RateGroupFiltering;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;
using Xunit;

namespace RenvaTia.Tests.BestRate
{
    public class BestRateFilterTests
    {
        /// <summary>
        /// The rate's name doubles as its description, which the assertions compare against.
        /// </summary>
        static RateItem Rate(string name, string days, decimal amount, TransitTime level, int? deliveryDays = null) =>
            new RateItem(name, days, amount, name) { ServiceLevel = level, DeliveryDays = deliveryDays };

        [Fact]
        public void ServiceLevelFilterKeepsRatesFastEnoughAndOrdersByAmountThenSpeed()
        {
            var group = new RateResult(new[]
            {
                Rate("ground", "5 days", 8m, TransitTime.FourToSevenDays),
                Rate("twoDayBySetting", "", 20m, TransitTime.TwoDays),
                Rate("overnight", "1", 20m, TransitTime.OneDay),
                Rate("saysOneButTakesFour", "1 day", 9m, TransitTime.OneDay, deliveryDays: 4),
                Rate("threeDay", "3 days", 12m, TransitTime.ThreeDays),
            }) { Carrier = RenvaTia.Shipping.ShipmentTypeCode.BestRate };

            // within three days: the delivery days count first, then the days text, then the service level
            RateResult filtered = new ServiceLevelRateFilter(TransitTime.ThreeDays).FilterRates(group);
            // ground (5 days) and saysOneButTakesFour (delivery days 4, despite "1 day" and
            // OneDay) fall outside three days. overnight and twoDayBySetting both cost 20, and
            // overnight's one day puts it first.
            Assert.Equal(new[] { "threeDay", "overnight", "twoDayBySetting" }, filtered.Rates.Select(r => r.Description));
            Assert.Equal(RenvaTia.Shipping.ShipmentTypeCode.BestRate, filtered.Carrier);

            // any time: nothing is dropped, only sorted
            RateResult all = new ServiceLevelRateFilter(TransitTime.Anytime).FilterRates(group);
            // With Anytime every rate stays, sorted by amount as 8, 9, 12, 20, 20, with the 20 tie
            // broken by speed.
            Assert.Equal(new[] { "ground", "saysOneButTakesFour", "threeDay", "overnight", "twoDayBySetting" }, all.Rates.Select(r => r.Description));
        }

        [Fact]
        public void TwoToSevenDaysFilterKeepsRatesTakingSevenDays()
        {
            var group = new RateResult(new[]
            {
                Rate("sevenDays", "7 days", 8m, TransitTime.FourToSevenDays),
                Rate("groundBySetting", "", 9m, TransitTime.FourToSevenDays),
                Rate("eightDays", "8 days", 7m, TransitTime.FourToSevenDays),
            });

            RateResult filtered = new ServiceLevelRateFilter(TransitTime.TwoToSevenDays).FilterRates(group);
            // eightDays is dropped even though it is cheapest at 7, because "8 days" exceeds
            // seven. groundBySetting has no days text and is kept on its FourToSevenDays level.
            // The kept rates order as 8 then 9.
            Assert.Equal(new[] { "sevenDays", "groundBySetting" }, filtered.Rates.Select(r => r.Description));
        }
    }
}
