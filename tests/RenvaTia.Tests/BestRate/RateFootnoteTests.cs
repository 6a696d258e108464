/*
 * Checks that filtering a rate group keeps its footnote factory. After the three-day filter drops
 * ground, the NotQualified factory for ShipmentTypeCode.Usps is still attached and is not allowed
 * for best rate. It also still creates a NotQualifiedFootnote2 control.
 */
using System.Linq;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate.RateGroupFiltering;
using RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.NotQualified;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;
using Xunit;

namespace RenvaTia.Tests.BestRate
{
    public class RateFootnoteTests
    {
        [Fact]
        public void FilteredRateGroupKeepsItsFootnoteWhichMakesTheGridsControl()
        {
            var group = new RateResult(new[]
            {
                new RateItem("ground", "5 days", 8m, "ground") { ServiceLevel = TransitTime.FourToSevenDays },
                new RateItem("priority", "2 days", 12m, "priority") { ServiceLevel = TransitTime.TwoDays },
            });
            group.AddFootnoteFactory(new NotQualifiedFootnoteFactory(ShipmentTypeCode.Usps));

            // Only priority (2 days) fits within three days.
            RateResult filtered = new ServiceLevelRateFilter(TransitTime.ThreeDays).FilterRates(group);

            Assert.Equal(new[] { "priority" }, filtered.Rates.Select(r => r.Description));
            FootnoteFactory footnote = Assert.Single(filtered.FootnoteFactories);
            Assert.Equal(ShipmentTypeCode.Usps, footnote.ShipmentTypeCode);
            Assert.False(footnote.AllowedForBestRate);
            // The created control is disposable, so it is made inside using and only its type is
            // checked.
            using (RatingEditorBase control = footnote.Create(new RateContext()))
            {
                Assert.IsType<NotQualifiedFootnote2>(control);
            }
        }
    }
}
