/*
 * Checks that a formatter given several combined event flags lists them in one string, separated
 * by a comma and a space.
 */
using RenvaTia.Shipping.Carriers.BestRate;
using Xunit;

namespace RenvaTia.Tests.BestRate
{
    public class BestRateEventTypesFormatterTests
    {
        [Fact]
        public void SeveralEventsAreListedWithASeparator()
        {
            string text = new BestRateEventTypesFormatter(BestRateEventTypes.RatesCompared | BestRateEventTypes.RateSelected).ToString();

            Assert.Equal("Rates Compared, Rate Selected", text);
        }
    }
}
