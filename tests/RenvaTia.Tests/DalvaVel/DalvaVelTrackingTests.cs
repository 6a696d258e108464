/*
 * Checks how DalvaVelTrackingMapper turns DalvaVel tracking JSON into a TrackingResult. The first
 * test buys a label on a local DalvaVelShippingStandIn over raw HTTP, tracks it, voids it and
 * tracks it again. The second feeds a hand-built TrackingInformation through a clock with a fixed
 * UTC+2 zone. It checks that the summary is HTML-escaped, that delivery time is shown in that
 * zone, that the estimate is left out once delivered, and that event times come from the carrier's
 * own clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using RenvaTia.Common;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Tracking;
using Selteza.Shared.Utility;
using Stubs.DalvaVelShipping;
using Xunit;

namespace RenvaTia.Tests.DalvaVel
{
    public class DalvaVelTrackingTests
    {
        /// <summary>
        /// The only part that matters to the mapper here is LocalTimeZone, a fixed zone two hours
        /// ahead of UTC, which makes the converted delivery time predictable.
        /// </summary>
        private sealed class ZoneClock : TimeProviderBase
        {
            public DateTime LocalNow => DateTime.Now;
            public DateTime UtcNow => DateTime.UtcNow;
            public double UnixTimestamp => 0;
            public DateTime GetUtcNow() => DateTime.UtcNow;
            public DateTime Today => DateTime.Today;
            public TimeZoneInfo LocalTimeZone { get; } = TimeZoneInfo.CreateCustomTimeZone("plus2", TimeSpan.FromHours(2), "plus2", "plus2");
        }

        [Fact]
        public void TrackLabel_InTransitThenVoided()
        {
            using (var service = new DalvaVelShippingStandIn())
            using (var web = new WebClient())
            {
                DalvaVelRestService.BaseUrl = service.BasePath;
                web.Headers["API-KEY"] = "key";
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                string carrierId = service.AddCarrier("asendia", "A1", "A1");
                // The ship-from and ship-to cities appear again as the locations of the tracking
                // events.
                string sold = web.UploadString(DalvaVelRestService.Url() + DalvaVelRestService.PurchaseLabelUrl(),
                    "{\"shipment\":{\"carrier_id\":\"" + carrierId + "\",\"service_code\":\"std\",\"ship_from\":{\"city_locality\":\"Reno\",\"country_code\":\"US\"}," +
                    "\"ship_to\":{\"city_locality\":\"Dover\",\"country_code\":\"US\"},\"packages\":[{\"weight\":{\"value\":2,\"unit\":\"pound\"}}]}}");
                string labelId = JsonConvert.DeserializeObject<Label>(sold).LabelId;
                var mapper = new DalvaVelTrackingMapper(new SystemClock());

                TrackingResult tracked = mapper.ConvertTrackingResult(Track(web, labelId));
                Assert.Contains("In Transit", tracked.Summary);
                Assert.Contains("Estimated Delivery:", tracked.Summary);
                // Events are listed newest first, so "In transit" comes before "Label created".
                Assert.Equal(new[] { "In transit", "Label created" }, tracked.Events.Select(e => e.Status));
                // Each location is city, country and an empty part, which leaves a trailing space.
                Assert.Equal(new[] { "Dover US ", "Reno US " }, tracked.Events.Select(e => e.Location));

                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // Voiding is a PUT with an empty JSON body. Afterwards only the creation event is
                // left and the status reads "Label voided".
                web.UploadString(DalvaVelRestService.Url() + DalvaVelRestService.VoidLabelUrl(labelId), "PUT", "{}");
                TrackingResult voided = mapper.ConvertTrackingResult(Track(web, labelId));
                Assert.Contains("Label voided", voided.Summary);
                Assert.Equal(new[] { "Label created" }, voided.Events.Select(e => e.Status));
            }
        }

        private static TrackingInformation Track(WebClient web, string labelId) =>
            JsonConvert.DeserializeObject<TrackingInformation>(web.DownloadString(DalvaVelRestService.Url() + DalvaVelRestService.GetTrackingInformationUrl(labelId)));

        [Fact]
        public void Summary_DeliveredInUserTimeEscapedAndSigned_CarrierTimeFirst()
        {
            var delivered = new DateTime(2026, 1, 2, 15, 0, 0, DateTimeKind.Utc);
            var info = new TrackingInformation
            {
                StatusDescription = "<b>Delivered</b>",
                ActualDeliveryDate = delivered,
                EstimatedDeliveryDate = delivered.AddDays(-1),
                Events = new List<TrackEvent>
                {
                    new TrackEvent { Description = "Delivered", Signer = "J & K", OccurredAt = delivered, CarrierOccurredAt = delivered.AddHours(-1), CityLocality = " ", PostalCode = "89501" },
                },
            };

            // The summary's delivery time is converted into ZoneClock's zone, two hours ahead of
            // the UTC value given.
            TrackingResult result = new DalvaVelTrackingMapper(new ZoneClock()).ConvertTrackingResult(info);

            // The status text is HTML-escaped in the summary, not passed through as markup.
            Assert.Contains("&lt;b&gt;Delivered&lt;/b&gt;", result.Summary);
            Assert.Contains("<dt>Delivered On:</dt><dd>" + delivered.AddHours(2).ToString() + "</dd>", result.Summary);
            // When there is an actual delivery date, the estimated one is left out even though it
            // is set.
            Assert.DoesNotContain("Estimated Delivery:", result.Summary);
            // The signer is escaped too, so "&" becomes "&amp;".
            Assert.Contains("<dt>Signed By:</dt><dd>J &amp; K</dd>", result.Summary);
            // The event date is CarrierOccurredAt, one hour before OccurredAt, formatted without
            // any zone shift.
            Assert.Equal(delivered.AddHours(-1).ToString(@"ddd MMM dd, h:mm:ss tt"), result.Events.Single().Date);
            // A city made only of whitespace leaves just a leading space before the postal code.
            Assert.Equal(" 89501", result.Events.Single().Location);
        }
    }
}
