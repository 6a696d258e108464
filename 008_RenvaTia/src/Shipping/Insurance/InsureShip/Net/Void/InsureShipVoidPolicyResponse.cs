namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Void
{
    /// <summary>
    /// Insure ship void policy response
    /// </summary>
    public class InsureShipVoidPolicyResponse
    {
        /// <summary>
        /// Status of the response
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }
    }
}
