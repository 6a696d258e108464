namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Writers
{
    /// <summary>
    /// Defines a writer for the eBay Token
    /// </summary>
    public interface ITokenWriter
    {
        /// <summary>
        /// Writes an eBay token to a datasource.
        /// </summary>
        void WriteToken(EbayAccessToken token);
    }
}
