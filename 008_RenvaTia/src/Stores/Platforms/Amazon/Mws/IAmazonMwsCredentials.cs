namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    /// <summary>
    /// Credentials for an Amazon MWS account
    /// </summary>
    public interface IAmazonMwsCredentials
    {
        /// <summary>
        /// Identifies the merchant account and marketplace that requests are made for.
        /// </summary>
        string MerchantId { get; set; }

        string MarketplaceId { get; set; }

        string AuthToken { get; set; }
    }
}
