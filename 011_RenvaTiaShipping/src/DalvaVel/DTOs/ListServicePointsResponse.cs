using System.Reflection;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// The response of the ListServicePoints call: the service points found near the address
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ListServicePointsResponse : BaseDalvaVelResponse
    {
        [JsonProperty("service_points")]
        public ServicePoint[] ServicePoints { get; set; }
    }
}
