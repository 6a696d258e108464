/*
 * Sends a raw rate request over HTTP to a local DalvaVelShippingStandIn, deserializes the JSON
 * reply and converts it with RateResultBuilder. This checks three things: only enabled service
 * codes become rates, each rate carries the carrier's nickname, and a carrier the service does not
 * know becomes a single RateErrorFailure footnote instead of an exception.
 */
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Shipping;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Editing.Rating;
using Stubs.DalvaVelShipping;
using Xunit;

namespace RenvaTia.Tests.DalvaVel
{
    public class DalvaVelRateTests
    {
        [Fact]
        public void RateShipment_KeepsEnabledServices_UnknownCarrierBecomesErrorFootnote()
        {
            using (var service = new DalvaVelShippingStandIn())
            using (var web = new WebClient())
            {
                DalvaVelRestService.BaseUrl = service.BasePath;
                web.Headers["API-KEY"] = "key";
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // Three codes are offered but only "std" and "prio" are enabled below, so "exp"
                // must be dropped and the order kept as std, prio.
                service.ServiceCodes["asendia"] = new[] { "std", "exp", "prio" }.ToList();
                string carrierId = service.AddCarrier("asendia", "A1", "Asendia main");
                // The request names the real carrier and "se-gone". The unknown one must fail on
                // its own without losing the other carrier's rates.
                string json = web.UploadString(DalvaVelRestService.Url() + DalvaVelRestService.RateShipmentUrl(),
                    "{\"rate_options\":{\"carrier_ids\":[\"" + carrierId + "\",\"se-gone\"]},\"shipment\":{\"ship_from\":{\"country_code\":\"US\"}," +
                    "\"ship_to\":{\"country_code\":\"US\"},\"packages\":[{\"weight\":{\"value\":2,\"unit\":\"pound\"}}]}}");
                RateResponse response = JsonConvert.DeserializeObject<RateShipmentResponse>(json).RateResponse;

                RateResult result = new RateResultBuilder().ConvertRates(response, ShipmentTypeCode.Asendia, new[] { "std", "prio" });

                Assert.Equal(new[] { "std", "prio" }, result.Rates.Select(r => (string) r.Tag));
                // ServiceDescription is expected to be the carrier nickname given to AddCarrier,
                // not the service code.
                Assert.All(result.Rates, r => Assert.Equal("Asendia main", r.ServiceDescription));
                Assert.All(result.Rates, r => Assert.True(r.Amount > 0));
                RateErrorFailure error = Assert.IsType<RateErrorFailure>(Assert.Single(result.FootnoteFactories));
                Assert.Equal(ShipmentTypeCode.Asendia, error.ShipmentTypeCode);
                Assert.Contains("Unknown carrier se-gone", error.Message);
            }
        }
    }
}
