/*
 * Describes one carrier location where a shipment can be held, as DalvaVel returns it. Its field
 * names differ from the Address DTO, so the two types cannot be swapped without mapping.
 */
using System.Reflection;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// A carrier location where a shipment can be held (one result of ListServicePoints)
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ServicePoint
    {
        [JsonProperty("service_point_id")]
        public string ServicePointId { get; set; }

        [JsonProperty("company_name")]
        public string CompanyName { get; set; }

        /// <summary>
        /// JSON phone_number is held as Phone, while Address uses phone.
        /// </summary>
        [JsonProperty("phone_number")]
        public string Phone { get; set; }

        [JsonProperty("address_line1")]
        public string AddressLine1 { get; set; }

        [JsonProperty("address_line2")]
        public string AddressLine2 { get; set; }

        [JsonProperty("address_line3")]
        public string AddressLine3 { get; set; }

        /// <summary>
        /// Uses city where Address uses city_locality.
        /// </summary>
        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state_province")]
        public string StateProvince { get; set; }

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        [JsonProperty("country_code")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Distance from the searched location; 0 when the field is missing, since it is not
        /// nullable.
        /// </summary>
        [JsonProperty("distance_in_meters")]
        public double DistanceInMeters { get; set; }
    }
}
