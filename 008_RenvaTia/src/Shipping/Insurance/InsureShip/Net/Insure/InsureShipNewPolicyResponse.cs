namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Insure
{
    /// <summary>
    /// Insure ship new policy response
    /// </summary>
    public class InsureShipNewPolicyResponse
    {
        /// <summary>
        /// Status of the response
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// ID of the insurance policy
        /// </summary>
        [Newtonsoft.Json.JsonProperty("policy_id")]
        public long PolicyID { get; set; }

        /// <summary>
        /// Timestamp the policy was created
        /// </summary>
        [Newtonsoft.Json.JsonProperty("timestamp")]
        public string Timestamp { get; set; }
    }
}
