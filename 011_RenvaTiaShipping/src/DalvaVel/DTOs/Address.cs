/*
 * Models an address in the JSON shape DalvaVel uses. JsonProperty maps each property to its
 * snake_case name, and StringEnumConverter writes the residential indicator as its EnumMember text
 * instead of a number. The class has no logic: callers fill it before serializing or read it after
 * deserializing, and it is reused by other DTOs such as the shipment and the UPS registration
 * request.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// A ship-to or ship-from address of a DalvaVel shipment
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Address
    {
        /// <summary>
        /// Whether the address is residential
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum AddressResidentialIndicatorEnum
        {
            /// <summary>
            /// The numbering starts at 1, so an address whose indicator is never set holds 0, which
            /// is none of these members.
            /// </summary>
            [EnumMember(Value = "unknown")] Unknown = 1,
            [EnumMember(Value = "yes")] Yes = 2,
            [EnumMember(Value = "no")] No = 3,
        }

        /// <summary>
        /// The string properties have no default; any that is never set stays null.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("company_name")]
        public string CompanyName { get; set; }

        [JsonProperty("address_line1")]
        public string AddressLine1 { get; set; }

        [JsonProperty("address_line2")]
        public string AddressLine2 { get; set; }

        [JsonProperty("address_line3")]
        public string AddressLine3 { get; set; }

        [JsonProperty("city_locality")]
        public string CityLocality { get; set; }

        [JsonProperty("state_province")]
        public string StateProvince { get; set; }

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        [JsonProperty("country_code")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Not nullable, unlike the optional enums of the shipment DTOs, so this field always holds
        /// a value.
        /// </summary>
        [JsonProperty("address_residential_indicator")]
        public AddressResidentialIndicatorEnum AddressResidentialIndicator { get; set; }
    }
}
