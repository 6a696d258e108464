using System.Collections.Generic;
using System.Reflection;
using Selteza.Shared.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// This is the request object for the ListServicePoints call which is listing a list
    /// of all carriers with a service point within a location
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ListServicePointsRequest
    {
        /// <summary>
        /// Radius in miles to search
        /// </summary>
        [JsonProperty("radius")]
        public int Radius { get; set; }

        /// <summary>
        /// Maximum number of results to return
        /// </summary>
        [JsonProperty("max_results")]
        public int MaxResults { get; set; }

        /// <summary>
        /// Carriers to search for service points
        /// </summary>
        [JsonProperty("providers")]
        public IEnumerable<ServicePointProvider> Providers { get; set; }

        /// <summary>
        /// Address to search
        /// </summary>
        [JsonProperty("address")]
        public ServicePointSearchAddress SearchAddress { get; set; }
    }
}
