using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// An amount of money in a currency, as DalvaVel sends and takes it
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class MoneyDTO
    {
        /// <summary>
        /// The currencies DalvaVel names
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum CurrencyEnum
        {
            [EnumMember(Value = "usd")] USD = 1,
            [EnumMember(Value = "cad")] CAD = 2,
            [EnumMember(Value = "eur")] EUR = 3,
            [EnumMember(Value = "gbp")] GBP = 4,
        }

        public MoneyDTO()
        {
        }

        public MoneyDTO(CurrencyEnum currency, double amount)
        {
            Currency = currency;
            Amount = amount;
        }

        [JsonProperty("currency")]
        public CurrencyEnum? Currency { get; set; }

        [JsonProperty("amount")]
        public double Amount { get; set; }
    }
}
