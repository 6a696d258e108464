/*
 * Request body that registers a UPS account with DalvaVel, sending the UPS login and keys together
 * with the account's address and the calling client's identity.
 */
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs.Registration
{
    /// <summary>
    /// Request to register a UPS account with DalvaVel
    /// </summary>
    public class UpsRegistrationRequest
    {
        [JsonProperty("nickname")]
        public string Nickname { get; set; }

        [JsonProperty("ups_id")]
        public string UpsId { get; set; }

        /// <summary>
        /// Password, license and developer key are plain strings placed in the request body as
        /// given.
        /// </summary>
        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("access_license")]
        public string AccessLicense { get; set; }

        [JsonProperty("developer_key")]
        public string DeveloperKey { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// Reuses the shipment Address DTO, with the same JSON field names.
        /// </summary>
        [JsonProperty("address")]
        public Address Address { get; set; }

        /// <summary>
        /// A free string, not the Weight unit enum, so nothing limits what is sent here.
        /// </summary>
        [JsonProperty("weight_units")]
        public string WeightUnits { get; set; }

        [JsonProperty("end_user_ip_address")]
        public string EndUserIpAddress { get; set; }

        [JsonProperty("device_identity")]
        public string DeviceIdentity { get; set; }

        [JsonProperty("software_provider")]
        public string SoftwareProvider { get; set; }

        [JsonProperty("software_product_name")]
        public string SoftwareProductName { get; set; }
    }
}
