using RenvaTia.Shipping.Carriers.Postal.Endicia;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>The api values an Endicia label request carries for a shipment's sort type and entry facility.</summary>
    public class EndiciaEnumConvertersTests
    {
        [Fact]
        public void SortTypeAndEntryFacilityGoOutAsTheirApiValues()
        {
            Assert.Equal("Staff_As_Sender", EndiciaEnumConverters.GetAttributeText((PostalAttributeKind) 3));
            Assert.Equal("Alternate_Dropoff_Location", EndiciaEnumConverters.GetAttributeText(PostalAttributeKind.DropOff));
            Assert.Equal("EPP_Before", EndiciaEnumConverters.GetZoneText((PostalEntryFacility) 4));
            Assert.Equal("None", EndiciaEnumConverters.GetZoneText(PostalEntryFacility.None));
        }
    }
}
