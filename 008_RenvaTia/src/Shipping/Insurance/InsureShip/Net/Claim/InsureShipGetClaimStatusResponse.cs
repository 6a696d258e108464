namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Claim
{
    /// <summary>
    /// Insure ship get claim status response
    /// </summary>
    public class InsureShipGetClaimStatusResponse
    {
        /// <summary>
        /// Status of the response
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }
    }
}
