using System;
using System.Linq;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Insurance.InsureShip.Net;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Shipping008
{
    public class CarrierLookupValueTests
    {
        [Fact]
        public void UpsDhlAndInsureShipCodesAreTheirEnumsLookupValues()
        {
            // what the UPS request writer puts in the XML for the terms of sale and yes/no flags
            Assert.Equal("CFR", EnumDescriptions.GetApiValue(TermsOfSale.CostAndFreight));
            Assert.Equal("", EnumDescriptions.GetApiValue(TermsOfSale.NotSpecified));
            Assert.Equal("1", EnumDescriptions.GetApiValue(YesNo.Yes));

            // the DalvaVel service code of a DHL eCommerce service
            Assert.Equal("globalmail_packet_ipa", EnumDescriptions.GetApiValue(DhlEcommerceServiceType.GlobalMailPacketIpa));

            // the InsureShip client reads every response code as a number, the way it lists the codes it knows
            int[] codes = Enum.GetValues(typeof(InsureShipNetResponseCode)).OfType<Enum>().Select(EnumDescriptions.GetApiValue).Select(int.Parse).ToArray();
            Assert.Equal(204, codes[0]);
            Assert.Equal(codes.Length, codes.Distinct().Count());
        }
    }
}
