using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Source of credentials and access tokens for Shopify
    /// </summary>
    public interface IShopifyTokenSource
    {
        /// <summary>
        /// Get the credentials
        /// </summary>
        Result2<(string, string)> GetCredentials();

        /// <summary>
        /// Get an access token for the given code
        /// </summary>
        Result2<string> GetAccessToken(string code);
    }
}
