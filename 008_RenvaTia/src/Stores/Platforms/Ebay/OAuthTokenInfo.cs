using RenvaTia.Stores.Platforms.Ebay.Tokens;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Information about an eBay OAuth token
    /// </summary>
    public struct OAuthTokenInfo
    {
        EbayAccessToken token;
        long accountId;
        long expirationTicks;
        string refreshToken;

        /// <summary>
        /// The access token
        /// </summary>
        public EbayAccessToken Token
        {
            get { return token; }
            set { token = value; }
        }

        /// <summary>
        /// The account the token belongs to
        /// </summary>
        public long AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        /// <summary>
        /// When the token expires, in ticks
        /// </summary>
        public long ExpirationTicks
        {
            get { return expirationTicks; }
            set { expirationTicks = value; }
        }

        /// <summary>
        /// The refresh token
        /// </summary>
        public string RefreshToken
        {
            get { return refreshToken; }
            set { refreshToken = value; }
        }
    }
}
