using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs.Registration
{
    /// <summary>
    /// Address object
    /// </summary>
    public class Address
    {
        /// <summary>
        /// Account holder name
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Contact phone number
        /// </summary>
        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Person's company name
        /// </summary>
        [JsonProperty("company_name")]
        public string CompanyName { get; set; }

        /// <summary>
        /// First line of address
        /// </summary>
        [JsonProperty("address_line1")]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// Second line of address
        /// </summary>
        [JsonProperty("address_line2")]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Third line of address
        /// </summary>
        [JsonProperty("address_line3")]
        public string AddressLine3 { get; set; }

        /// <summary>
        /// Person's city
        /// </summary>
        [JsonProperty("city_locality")]
        public string CityLocality { get; set; }

        /// <summary>
        /// Person's state
        /// </summary>
        [JsonProperty("state_province")]
        public string StateProvince { get; set; }

        /// <summary>
        /// Person's postal code
        /// </summary>
        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        /// <summary>
        /// Person's country
        /// </summary>
        [JsonProperty("country_code")]
        public string CountryCode { get; set; }
    }
}
