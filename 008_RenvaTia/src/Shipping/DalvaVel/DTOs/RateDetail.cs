/*
 * Holds one line of a shipping rate's breakdown as read from JSON. Each property maps to a
 * snake_case key through Newtonsoft's JsonProperty, and the amount arrives as a nested MoneyDTO
 * object rather than a plain number.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// Represent a details part of a shipping rate
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class RateDetail
    {
        [JsonProperty("rate_detail_type")]
        public string RateDetailType { get; set; }

        [JsonProperty("carrier_description")]
        public string CarrierDescription { get; set; }

        [JsonProperty("carrier_billing_code")]
        public string CarrierBillingCode { get; set; }

        [JsonProperty("carrier_memo")]
        public string CarrierMemo { get; set; }

        /// <summary>
        /// A missing "amount" key leaves this null, so callers must check it before reading the
        /// value.
        /// </summary>
        [JsonProperty("amount")]
        public MoneyDTO Amount { get; set; }

        [JsonProperty("billing_source")]
        public string BillingSource { get; set; }
    }
}
