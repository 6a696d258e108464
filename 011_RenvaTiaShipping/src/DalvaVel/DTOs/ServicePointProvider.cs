using System.Reflection;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// A carrier which that service is made available to
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ServicePointProvider
    {
        /// <summary>
        /// The ID of the carrier
        /// </summary>
        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }
    }
}
