namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Readers
{
    /// <summary>
    /// Defines a reader for the eBay Token
    /// </summary>
    public interface ITokenReader
    {
        /// <summary>
        /// Reads the eBay token from a datasource
        /// </summary>
        EbayAccessToken ReadToken();
    }
}
