using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// A request to rate a shipment with DalvaVel
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class RateShipmentRequest
    {
        [JsonProperty("shipment")]
        public AddressValidatingShipment Shipment { get; set; }

        [JsonProperty("rate_options")]
        public RateRequest RateOptions { get; set; }
    }

    /// <summary>
    /// Which carriers and package types to rate
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class RateRequest
    {
        [JsonProperty("carrier_ids")]
        public List<string> CarrierIds { get; set; }

        [JsonProperty("package_types")]
        public List<string> PackageTypes { get; set; }
    }
}
