using System;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens
{
    /// <summary>
    /// An eBay access token: the token text, when it expires and the eBay user it was issued to
    /// </summary>
    public class EbayAccessToken
    {
        /// <summary>
        /// The token text
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// When the token expires
        /// </summary>
        public DateTime Expires { get; set; }

        /// <summary>
        /// The eBay user the token was issued to
        /// </summary>
        public string UserName { get; set; }
    }
}
