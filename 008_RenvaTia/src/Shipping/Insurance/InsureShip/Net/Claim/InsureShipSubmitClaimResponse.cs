namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Claim
{
    /// <summary>
    /// Insure ship submit claim response
    /// </summary>
    public class InsureShipSubmitClaimResponse
    {
        /// <summary>
        /// Status of the response
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// ID of the claim
        /// </summary>
        [Newtonsoft.Json.JsonProperty("claim_id")]
        public long ClaimID { get; set; }
    }
}
