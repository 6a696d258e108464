using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs.Registration
{
    /// <summary>
    /// DalvaVel registration response
    /// </summary>
    public class UpsAccountCredentials
    {
        string accountNumber;
        string upsId;
        string password;
        string accessLicense;
        string carrierId;

        /// <summary>
        /// UPS Account Number
        /// </summary>
        [JsonProperty("account_number")]
        public string AccountNumber
        {
            get => accountNumber;
            set => accountNumber = value;
        }

        /// <summary>
        /// UPS Auto-Generated Id
        /// </summary>
        [JsonProperty("ups_id")]
        public string UpsId
        {
            get => upsId;
            set => upsId = value;
        }

        /// <summary>
        /// UPS auto-generated password
        /// </summary>
        [JsonProperty("password")]
        public string Password
        {
            get => password;
            set => password = value;
        }

        /// <summary>
        /// UPS access license
        /// </summary>
        [JsonProperty("access_license")]
        public string AccessLicense
        {
            get => accessLicense;
            set => accessLicense = value;
        }

        /// <summary>
        /// Carrier ID
        /// </summary>
        [JsonProperty("carrier_id")]
        public string CarrierId
        {
            get => carrierId;
            set => carrierId = value;
        }
    }
}
