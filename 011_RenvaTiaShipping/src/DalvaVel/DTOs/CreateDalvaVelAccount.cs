using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// Data transfer object for creating a new account in DalvaVel
    /// </summary>
    public class CreateDalvaVelAccount
    {
        /// <summary>
        /// First name for sender address
        /// </summary>
        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        /// <summary>
        /// Last name for sender address
        /// </summary>
        [JsonProperty("last_name")]
        public string LastName { get; set; }

        /// <summary>
        /// Company name for sender address
        /// </summary>
        [JsonProperty("company_name")]
        public string CompanyName { get; set; }

        /// <summary>
        /// Account ID responsible for this request
        /// </summary>
        [JsonProperty("external_account_id")]
        public string ExternalAccountID { get; set; }

        /// <summary>
        /// Sender origin country code
        /// </summary>
        [JsonProperty("origin_country_code")]
        public string OriginCountryCode { get; set; }
    }
}
