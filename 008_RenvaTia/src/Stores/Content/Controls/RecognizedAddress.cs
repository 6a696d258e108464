using Newtonsoft.Json;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Stores.Content.Controls
{
    /// <summary>
    /// The address the DalvaVel address recognition found in a pasted text (the order creation's address box)
    /// </summary>
    public class RecognizedAddress
    {
        /// <summary>
        /// The address fields recognized
        /// </summary>
        [JsonProperty("address")]
        public Address Address { get; set; }
    }
}
