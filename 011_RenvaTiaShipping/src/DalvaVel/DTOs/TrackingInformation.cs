/*
 * Carries DalvaVel's tracking answer for one package: its current status, its estimated and actual
 * delivery dates, and the list of events so far. Each event records when and where it happened and
 * who signed, if anyone did.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// Where a package is: its status and the events so far
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class TrackingInformation : BaseDalvaVelResponse
    {
        [JsonProperty("tracking_number")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// The short status code; StatusDescription holds its readable text.
        /// </summary>
        [JsonProperty("status_code")]
        public string StatusCode { get; set; }

        [JsonProperty("status_description")]
        public string StatusDescription { get; set; }

        [JsonProperty("estimated_delivery_date")]
        public DateTime? EstimatedDeliveryDate { get; set; }

        /// <summary>
        /// Null until the package is delivered, and the estimate may be null too.
        /// </summary>
        [JsonProperty("actual_delivery_date")]
        public DateTime? ActualDeliveryDate { get; set; }

        /// <summary>
        /// Not set to an empty list, unlike the lists in other responses, so a body without events
        /// leaves it null.
        /// </summary>
        [JsonProperty("events")]
        public List<TrackEvent> Events { get; set; }
    }

    /// <summary>
    /// A tracking event of a package
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class TrackEvent
    {
        /// <summary>
        /// OccurredAt is DalvaVel's time for the event, and CarrierOccurredAt is the carrier's own
        /// timestamp; either can be null.
        /// </summary>
        [JsonProperty("occurred_at")]
        public DateTime? OccurredAt { get; set; }

        [JsonProperty("carrier_occurred_at")]
        public DateTime? CarrierOccurredAt { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("city_locality")]
        public string CityLocality { get; set; }

        [JsonProperty("state_province")]
        public string StateProvince { get; set; }

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        [JsonProperty("country_code")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Null when no one signed for the event.
        /// </summary>
        [JsonProperty("signer")]
        public string Signer { get; set; }
    }
}
